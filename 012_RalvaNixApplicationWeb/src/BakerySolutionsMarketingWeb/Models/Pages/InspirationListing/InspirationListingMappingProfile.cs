/*
 * Registers AutoMapper maps from two content types, RecipeDetail and BusinessInsight, onto the one
 * InspirationListingItemViewModel, so either type can fill the same item shape. The two maps are
 * configured identically: id, title and perex copy across, an image is built from the slugified
 * title, and a "read more" link opens the item's URL in a new window. Resolvers take UrlFacade and
 * SiteFacade out of the mapping context's Items, so every Map call must supply both under those
 * keys.
 */
using Jalvetix.Common.Utils;
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.BakerySolutions.Pages;
using RalvaNix.Domain.Common;

namespace RalvaNix.Application.Web.BakerySolutions.Models.Pages.InspirationListing
{
    public class InspirationListingMappingProfile : Profile
    {
        public InspirationListingMappingProfile()
        {
            CreateMap<RecipeDetail, InspirationListingItemViewModel>()
                .ForMember(dst => dst.Id, opt => opt.ResolveUsing(src => src.DocumentId))
                .ForMember(dst => dst.Title, opt => opt.ResolveUsing(src => src.Title))
                .ForMember(dst => dst.Description, opt => opt.ResolveUsing(src => src.Perex))
                .ForMember(dst => dst.Image, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    UrlFacade urlFacade = (UrlFacade)ctx.Items["UrlFacade"];
                    SiteFacade siteFacade = (SiteFacade)ctx.Items["SiteFacade"];

                    // The slugified title serves as the image alt text and is also the name passed
                    // to GetImageUrl; only Alt and Src are set, so SrcHiRes and SrcSet stay null.
                    string alt = src.Title.Slugify();

                    return new General.ImageViewModel
                    {
                        Alt = alt,
                        Src = urlFacade.GetImageUrl(src.Image, alt)
                    };
                }))
                .ForMember(dst => dst.Link, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    UrlFacade urlFacade = (UrlFacade)ctx.Items["UrlFacade"];
                    SiteFacade siteFacade = (SiteFacade)ctx.Items["SiteFacade"];

                    return new General.LinkViewModel
                    {
                        Id = $"link-{src.DocumentId}",
                        Title = siteFacade.GetResourceString("BakerySolutions.InspirationListing.ReadMore"),
                        Url = urlFacade.GetUrl(src.Url),
                        IsActive = false,
                        Target = "_blank"
                    };
                }))
                .ForAllOtherMembers(opt => opt.Ignore());

            // This has the same configuration as the RecipeDetail map; a change to one needs
            // mirroring in the other to keep both item kinds consistent.
            CreateMap<BusinessInsight, InspirationListingItemViewModel>()
                .ForMember(dst => dst.Id, opt => opt.ResolveUsing(src => src.DocumentId))
                .ForMember(dst => dst.Title, opt => opt.ResolveUsing(src => src.Title))
                .ForMember(dst => dst.Description, opt => opt.ResolveUsing(src => src.Perex))
                .ForMember(dst => dst.Image, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    UrlFacade urlFacade = (UrlFacade)ctx.Items["UrlFacade"];
                    SiteFacade siteFacade = (SiteFacade)ctx.Items["SiteFacade"];

                    string alt = src.Title.Slugify();

                    return new General.ImageViewModel
                    {
                        Alt = alt,
                        Src = urlFacade.GetImageUrl(src.Image, alt)
                    };
                }))
                .ForMember(dst => dst.Link, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    UrlFacade urlFacade = (UrlFacade)ctx.Items["UrlFacade"];
                    SiteFacade siteFacade = (SiteFacade)ctx.Items["SiteFacade"];

                    return new General.LinkViewModel
                    {
                        Id = $"link-{src.DocumentId}",
                        Title = siteFacade.GetResourceString("BakerySolutions.InspirationListing.ReadMore"),
                        Url = urlFacade.GetUrl(src.Url),
                        IsActive = false,
                        Target = "_blank"
                    };
                }))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
