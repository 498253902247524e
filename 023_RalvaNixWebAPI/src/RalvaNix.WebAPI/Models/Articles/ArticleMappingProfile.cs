/*
 * Turns an article page into a panel view model. The ID comes from the document ID, the
 * description from the teaser text, and the layout is fixed to text-image. The image is built from
 * the teaser image, and a single read-more button links to the article URL. The caller must put a
 * UrlFacade under UrlFacade and a SiteFacade under SiteFacade into the mapping context items; a
 * missing entry throws during mapping. All other panel members are ignored.
 */
using System.Collections.Generic;
using AutoMapper;
using Jalvetix.Common.Utils;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.RalvaNix.Models;
using RalvaNix.Application.Web.BakerySolutions.Models;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.WebAPI.Models.Articles
{
    public class ArticleMappingProfile : Profile
    {
        public ArticleMappingProfile()
        {
            CreateMap<Article, PanelViewModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentId.ToString()))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.TeaserText))
                .ForMember(dst => dst.Layout, opt => opt.UseValue("text-image"))
                .ForMember(dst => dst.Image, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    var urlFacade = (UrlFacade)ctx.Items["UrlFacade"];
                    // Alt text is the title with HTML stripped, or empty when the title is null.
                    // Its slug goes into both image URLs, and the high-resolution URL asks for
                    // exactly twice the 510 by 262 size.
                    var alt = src.Title?.StripHtml() ?? string.Empty;

                    return new ImageViewModel
                    {
                        Alt = alt,
                        Src = urlFacade.GetImageUrl(src.TeaserImage, alt.Slugify(), 510, 262),
                        SrcHiRes = urlFacade.GetImageUrl(src.TeaserImage, alt.Slugify(), 1020, 524)
                    };
                }))
                .ForMember(dst => dst.Buttons, opt => opt.ResolveUsing((src, dst, mem, ctx) => new List<ButtonViewModel>
                {
                    new ButtonViewModel
                    {
                        Id = src.DocumentId.ToString(),
                        Link = new LinkViewModel
                        {
                            Id = src.DocumentId.ToString(),
                            Title = ((SiteFacade)ctx.Items["SiteFacade"]).GetResourceString("RalvaNix.Article.ReadMore"),
                            Target = "_self",
                            Url = ((UrlFacade)ctx.Items["UrlFacade"]).GetUrl(src.DocumentUrlPath)
                        }
                    }
                }))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
