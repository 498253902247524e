/*
 * Flattens a wish-list aggregate (stored item, variant product, parent product and packaging
 * variant) into WishListItemViewModel. The label and image resolvers read a SiteFacade and a
 * UrlFacade from the mapping context's Items, keyed by type name, so Map callers must supply both.
 * Unconfigured members are ignored.
 */
using AutoMapper;
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Products;
using RalvaNix.Application.Web.Facades;
using System.Text.RegularExpressions;
using RalvaNix.Application.Web.Helpers;
using RalvaNix.Application.Web.Donuts.Models.General;

namespace RalvaNix.WebAPI.Models.WishLists
{
    public class WishListsMappingProfile : Profile
    {
        public WishListsMappingProfile()
        {
            CreateMap<WishListItemAggregate, WishListItemViewModel>()
                .ForMember(dst => dst.Id, opt =>
                {
                    // The view-model Id is the stored item's product code string, not a numeric
                    // key.
                    opt.MapFrom(src => src.Item.ProductCode);
                })
                .ForMember(dst => dst.AlternativeCode, opt =>
                {
                    opt.MapFrom(src => src.Product.PackagingNote);
                })
                .ForMember(dst => dst.Name, opt =>
                {
                    // Name uses the parent product's title, while the image slug below uses the
                    // variant product's title.
                    opt.MapFrom(src => src.ParentProduct.Title);
                })
                .ForMember(dst => dst.Label, opt =>
                {
                    opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        var siteFacade = (SiteFacade)ctx.Items[nameof(SiteFacade)];
                        var NoSpecialChar = Regex.Replace(src.PackagingVariant.Label, "[^a-zA-Z]", string.Empty); // remove all number and special characters
                        // Example: a label "Box 12" strips to "Box", so the resource key looked up
                        // is DonutsB2B.Filters.PackakingBox.
                        return siteFacade.GetResourceString($"DonutsB2B.Filters.Packaking{NoSpecialChar}");
                    });
                })
                .ForMember(dst => dst.PackageIcon, opt =>
                {
                    opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        return DonutIconHelper.GetPackageIcon(src.PackagingVariant.Label, src.PackagingVariant.PiecesPerBox);
                    });
                })
                .ForMember(dst => dst.PiecesPerBox, opt =>
                {
                    opt.MapFrom(src => src.PackagingVariant.PiecesPerBox);
                })
                .ForMember(dst => dst.BoxesPerPallet, opt =>
                {
                    opt.MapFrom(src => src.PackagingVariant.BoxesPerPallet);
                })
                .ForMember(dst => dst.PalletIcon, opt =>
                {
                    // Every entry gets the same constant icon name, whatever the source data.
                    opt.UseValue("pallet");
                })
                .ForMember(dst => dst.Image , opt =>
                {
                    opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        // UrlFacade is read before the null check, so it must be in the context
                        // even for items without an image.
                        var urlFacade = (UrlFacade)ctx.Items[nameof(UrlFacade)];
                        // A parent product without an image yields a null Image; otherwise the alt
                        // text is the parent title and the URL is built from the image Guid, the
                        // slugified variant title and the two 1410 arguments.
                        return src.ParentProduct.Image == null ? null : new ImageViewModel
                        {
                            Alt = src.ParentProduct.Title,
                            Src = urlFacade.GetMetaImageUrl(src.ParentProduct.Image.Guid, src.Product.Title.Slugify(), 1410, 1410)
                        };
                    });
                })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
