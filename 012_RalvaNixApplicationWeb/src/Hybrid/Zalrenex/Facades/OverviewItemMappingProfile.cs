/*
 * Maps article aggregates to overview list items and page tags to tag view models. An article item
 * gets the fixed type "article", an empty tag list, an image built from the article's main image,
 * a resolved URL, and a localized "read more" label. The resolvers pull UrlFacade and SiteFacade
 * from the mapping context Items, so any caller mapping ArticleAggregate must supply both keys.
 */
using AutoMapper;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Overview;
using RalvaNix.Domain.Zalrenex.Pages.Article;
using RalvaNix.Application.Web.Zalrenex.Models;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
    public class OverviewItemMappingProfile : Profile
    {
        public OverviewItemMappingProfile()
        {
            CreateMap<ArticleAggregate, OverviewItemViewModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Article.NodeAlias))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Article.Title))
                .ForMember(dst => dst.Perex, opt => opt.MapFrom(src => src.Article.Perex))
                .ForMember(dst => dst.Tags, opt => opt.UseValue(new List<PageTagViewModel>()))
                .ForMember(dst => dst.Type, opt => opt.UseValue("article"))
                .ForMember(dst => dst.Image, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // The resolver reads Article.MainImage without a null check, so every mapped
                    // article needs a main image. The article title doubles as the alt text.
                    var urlFacade = (UrlFacade)ctx.Items["UrlFacade"];

                    return new ImageModel()
                    {
                        Alt = src.Article.Title,
                        Src = urlFacade.GetImageUrl(src.Article.MainImage.Guid, src.Article.MainImage.Name)
                    };
                }))
                .ForMember(dst => dst.Url, opt => opt.ResolveUsing((src, dst, mem, ctx) => ((UrlFacade)ctx.Items["UrlFacade"]).GetUrl(src.Article.Url)))
                .ForMember(dst => dst.ReadMore, opt => opt.ResolveUsing((src, dst, mem, ctx) => ((SiteFacade)ctx.Items["SiteFacade"]).GetResourceString("zalrenex.overview.items.readmore")))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Tags are mapped with the prettified id as Id. This map is not used for
            // OverviewItemViewModel.Tags, which always gets the fixed empty list.
            CreateMap<PageTag, PageTagViewModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.IdPretty))
                .ForMember(dst => dst.Label, opt => opt.MapFrom(src => src.Label))
                .ForMember(dst => dst.IsNew, opt => opt.MapFrom(src => src.IsNew))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
