/*
 * Defines AutoMapper maps that turn product filter groups, products and banners into
 * product-overview view models. Members that need localized text or URLs are resolved through
 * SiteFacade and UrlFacade, which are taken from the mapping context's Items. Any Map call using
 * these maps must therefore supply both under the keys "SiteFacade" and "UrlFacade", as FormFacade
 * does; if an entry is missing, the lookup fails when that resolver runs.
 */
using System.Linq;
using AutoMapper;
using RalvaNix.Domain;
using RalvaNix.Domain.Attachments;
using RalvaNix.Domain.Donuts.Pages;
using RalvaNix.Domain.Products;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Donuts.Models.General;
using RalvaNix.Application.Web.Donuts.Models.Widgets.ProductOverview;
using Jalvetix.Common.Utils;

namespace RalvaNix.Application.Web.Donuts.Facades.Widgets
{
    public class ProductOverviewMappingProfile : Profile
    {
        public ProductOverviewMappingProfile()
        {
            // Category is the localized group title. Description trims '{', '}' and '$' from both
            // ends of the raw title and appends ".Choose" to form a resource key, so a title
            // "${Color}" looks up "Color.Choose".
            CreateMap<ProductFilterGroup, ProductOverviewFilterViewModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Group.Id))
                .ForMember(dst => dst.Category, opt => opt.ResolveUsing((src, dst, mem, ctx) => ((SiteFacade)ctx.Items["SiteFacade"]).GetLocalizedString(src.Group.Title)))
                .ForMember(dst => dst.Description, opt => opt.ResolveUsing((src, dst, mem, ctx) => ((SiteFacade)ctx.Items["SiteFacade"]).GetResourceString(src.Group.Title.Trim(new[] { '{', '}', '$' }) + ".Choose")))
                .ForMember(dst => dst.Subcategories, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    var siteFacade = (SiteFacade)ctx.Items["SiteFacade"];
                    // Id and Value are identical: the slugified, lower-cased localized filter
                    // title, a hyphen, then the same for the group title. If these slugify to
                    // "red" and "colour", both become "red-colour". Options whose Products count
                    // is zero are emitted but marked Disabled.
                    return src.Filters.Select(x => new ProductOverviewFilterOptionViewModel
                    {
                        Id = siteFacade.GetLocalizedString(x.Title).Slugify().ToLower() + "-" + siteFacade.GetLocalizedString(src.Group.Title).Slugify().ToLower(),
                        Value = siteFacade.GetLocalizedString(x.Title).Slugify().ToLower() + "-" + siteFacade.GetLocalizedString(src.Group.Title).Slugify().ToLower(),
                        Label = siteFacade.GetLocalizedString(x.Title),
                        Disabled = x.Products == 0
                    });
                }));

            // ForAllOtherMembers(Ignore) leaves every destination member not listed here at its
            // default, so a new view-model property needs its own ForMember line.
            CreateMap<Product, ProductOverviewProductItemViewModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Url, opt => opt.ResolveUsing((src, dst, mem, ctx) => ((UrlFacade)ctx.Items["UrlFacade"]).GetProductUrl(src.Alias)))
                .ForMember(dst => dst.SubTitle, opt => opt.MapFrom(src => src.ShortDescription))
                .ForMember(dst => dst.ButtonLabel, opt => opt.ResolveUsing((src, dst, mem, ctx) => ((SiteFacade)ctx.Items["SiteFacade"]).GetResourceString("Donuts.MeetDonuts.ButtonLabel")))
                .ForMember(dst => dst.IsNew, opt => opt.MapFrom(src => src.IsNewLocalized))
                .ForMember(dst => dst.Image, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // AlternativeImage takes precedence, and Image is used only when it is null.
                    var image = src.AlternativeImage ?? src.Image;

                    if (image == null)
                    {
                        // With neither image, an empty ImageViewModel is returned rather than
                        // null, so Alt and Src stay at their defaults.
                        return new ImageViewModel();
                    }

                    var urlFacade = (UrlFacade)ctx.Items["UrlFacade"];
                    // The meta image URL is built from the image Guid and the slugified product
                    // title, at 1410 by 1410.
                    return new ImageViewModel
                    {
                        Alt = src.Title,
                        Src = urlFacade.GetMetaImageUrl(image.Guid, src.Title.Slugify(), 1410, 1410)
                    };
                }))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Type is always "banner". Target becomes "_blank" when OpenInNewWindow is set and
            // "_self" otherwise. Unlisted members are ignored, as in the product map.
            CreateMap<MeetDonutsBanner, ProductOverviewBannerItemViewModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.Type, opt => opt.UseValue("banner"))
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.ResolveUsing(src => src.OpenInNewWindow ? "_blank" : "_self"))
                .ForMember(dst => dst.Image, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    var urlFacade = (UrlFacade)ctx.Items["UrlFacade"];
                    // Title is read through a cast to Base, so the Title declared there is used
                    // for both the alt text and the slug. The image URL is requested at 1496 by
                    // 896.
                    return new ImageViewModel
                    {
                        Alt = ((Base)src).Title,
                        Src = urlFacade.GetImageUrl(src.Image, ((Base)src).Title.Slugify(), 1496, 896)
                    };
                }))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
