/*
 * Defines how articles and recipes become listing cards. Both maps fill only the title, perex,
 * link and image, and they ignore every other member. Both read their facades from the mapping
 * context's Items, so callers must put "SiteFacade" and "UrlFacade" there when calling Map, as the
 * listing controller does. Title and perex fall back to other source text when the tile-specific
 * text is null or empty.
 */
using Jalvetix.Common.Utils;
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.RalvaNix.Models;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.Calrator.Pages;
using System.Web;

namespace Calrator.WebAPI.Models.Recipe
{
    public class ListingMappingProfile : Profile
    {
        public ListingMappingProfile()
        {
            CreateMap<Article, ListingItemViewModel>()
                .ForMember(opt => opt.Title, opt =>
                {
                    // An article with an empty TileHeadline shows its Title; with TileHeadline
                    // "Quick lunch" it shows "Quick lunch".
                    opt.ResolveUsing(src => string.IsNullOrEmpty(src.TileHeadline) ? src.Title : src.TileHeadline);
                })
                .ForMember(opt => opt.Perex, opt =>
                {
                    // Falls back to the full Content when no tile perex is set.
                    opt.ResolveUsing(src => string.IsNullOrEmpty(src.TilePerex) ? src.Content : src.TilePerex);
                })
                .ForMember(opt => opt.Link, opt =>
                {
                    opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        // Both items must be present in the mapping options; without them this
                        // resolver cannot build the link.
                        var siteFacade = (SiteFacade)ctx.Items["SiteFacade"];
                        var urlFacade = (UrlFacade)ctx.Items["UrlFacade"];
                        return new LinkViewModel
                        {
                            Id = System.Guid.NewGuid().ToString(),
                            Title = siteFacade.GetResourceString("Calrator.LatestNews.Button.ReadMore"),
                            Target = "_self",
                            Url = urlFacade.GetUrl(src.Url),
                            IsActive = false
                        };
                    });
                })
                .ForMember(opt => opt.Image, opt =>
                {
                    opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        // An empty image Guid means no image; the null result leaves Image out of
                        // the JSON, since the serializer settings ignore null values.
                        if(src.Image == System.Guid.Empty)
                        {
                            return null;
                        }
                        // The standard image is half the base size: 1020x524 gives a 510x262 Src
                        // and a 1020x524 SrcHiRes.
                        int originalWidth = 1020;
                        int originalHeight = 524;
                        var urlFacade = (UrlFacade)ctx.Items["UrlFacade"];
                        // The title with HTML stripped serves as the alt text and, slugified, as
                        // the image name in both URLs; a null title gives an empty alt.
                        var alt = src.Title?.StripHtml() ?? string.Empty;
                        return new ImageViewModel
                        {
                            Alt = alt,
                            Src = urlFacade.GetImageUrl(src.Image, alt.Slugify(), originalWidth / 2, originalHeight / 2),
                            SrcHiRes = urlFacade.GetImageUrl(src.Image, alt.Slugify(), originalWidth, originalHeight)
                        };
                    });
                })
                .ForAllOtherMembers(opt =>
                {
                    opt.Ignore();
                });

            // Mirrors the article map, but it reads Title directly, falls back from Perex to
            // Description, and builds the link from DocumentUrlPath.
            CreateMap<RalvaNix.Domain.Calrator.Recipe.Recipe, ListingItemViewModel>()
                .ForMember(opt => opt.Title, opt =>
                {
                    opt.MapFrom(src => src.Title);
                })
                .ForMember(opt => opt.Perex, opt =>
                {
                    opt.ResolveUsing(src => string.IsNullOrEmpty(src.Perex) ? src.Description : src.Perex);
                })
                .ForMember(opt => opt.Link, opt =>
                {
                    opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        var siteFacade = (SiteFacade)ctx.Items["SiteFacade"];
                        var urlFacade = (UrlFacade)ctx.Items["UrlFacade"];
                        return new LinkViewModel
                        {
                            Id = System.Guid.NewGuid().ToString(),
                            Title = siteFacade.GetResourceString("Calrator.LatestNews.Button.ReadMore"),
                            Target = "_self",
                            Url = urlFacade.GetUrl(src.DocumentUrlPath),
                            IsActive = false
                        };
                    });
                })
                .ForMember(opt => opt.Image, opt =>
                {
                    opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        // Same empty-image rule and image sizes as in the article map.
                        if (src.Image == System.Guid.Empty)
                        {
                            return null;
                        }
                        int originalWidth = 1020;
                        int originalHeight = 524;
                        var urlFacade = (UrlFacade)ctx.Items["UrlFacade"];
                        var alt = src.Title?.StripHtml() ?? string.Empty;
                        return new ImageViewModel
                        {
                            Alt = alt,
                            Src = urlFacade.GetImageUrl(src.Image, alt.Slugify(), originalWidth / 2, originalHeight / 2),
                            SrcHiRes = urlFacade.GetImageUrl(src.Image, alt.Slugify(), originalWidth, originalHeight)
                        };
                    });
                })
                .ForAllOtherMembers(opt =>
                {
                    // Because the rest is ignored, any new member of the view model stays null
                    // unless a ForMember for it is added here.
                    opt.Ignore();
                });
        }
    }
}
