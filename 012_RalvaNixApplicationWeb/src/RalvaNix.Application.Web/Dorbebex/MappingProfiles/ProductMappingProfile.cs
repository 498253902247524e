/*
 * Turns domain product, filter, category and page data into web view models through AutoMapper.
 * Each map copies a few members directly and ignores all others; an AfterMap step then fills in
 * URLs, localized text and responsive images. Those steps read shared services and values from the
 * ResolutionContext.Items bag, so the caller must put them in under "UrlFacade" and the key
 * constants below before mapping. Product images get a low-resolution Src at half the width of the
 * SrcHiRes URL. When a product has no image, a fallback built from the "DefaultProductImage" site
 * setting is used instead.
 */
using System;
using System.Linq;
using Jalvetix.Common.Utils;
using AutoMapper;
using RalvaNix.Application.Models.Filters;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Models.Products;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Products;

namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
    public class ProductMappingProfile : Profile
    {
        #region Constants

        /// <summary>
        /// The keys are public so callers can fill ResolutionContext.Items with the same names the
        /// AfterMap methods read back; a missing or wrong-typed entry breaks the cast in the
        /// AfterMap that needs it.
        /// </summary>
        public const string SiteFacadeItemKey = "SiteFacade";

        /// <summary>
        /// These are the hi-res teaser widths; the matching Src widths in GetTeaserImage are
        /// exactly half, for example 492 for mobile gives 246.
        /// </summary>
        public const int TeaserImageWidthDesktopXl = 372;
        public const int TeaserImageWidthDesktop = 424;
        public const int TeaserImageWidthTablet = 300;
        public const int TeaserImageWidthMobile = 492;

        /// <summary>
        /// These are the hi-res widths of the larger variant image; GetImage halves them for Src,
        /// so 1210 gives 605.
        /// </summary>
        public const int ImageWidthDesktop = 1210;
        public const int ImageWidthTablet = 996;
        public const int ImageWidthMobile = 1016;

        public const string UrlProviderItemKey = "UrlProvider";
        public const string SiteNameItemKey = "SiteName";
        public const string LanguageItemKey = "Language";

        #endregion

        public ProductMappingProfile()
        {
            // Filters, Concepts and Image are handed to AutoMapper for conversion, so a map must
            // exist for their types when they differ, such as the filter-group and page-image maps
            // in this profile; the Url comes only from AfterMapProductPage.
            CreateMap<ProductPageInfo, ProductPageModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Product.ProductCode))
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.Product.PageTitle))
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Product.ProductOneliner))
                .ForMember(dst => dst.Category, opt => opt.MapFrom(src => src.Category))
                .ForMember(dst => dst.Subcategory, opt => opt.MapFrom(src => src.SubCategory))
                .ForMember(dst => dst.Segment, opt => opt.MapFrom(src => src.Segment))
                .ForMember(dst => dst.Technology, opt => opt.MapFrom(src => src.Technology))
                .ForMember(dst => dst.Filters, opt => opt.MapFrom(src => src.Filters))
                .ForMember(dst => dst.Concepts, opt => opt.MapFrom(src => src.Concepts))
                .ForMember(dst => dst.Images, opt => opt.MapFrom(src => src.Image))
                .AfterMap(AfterMapProductPage)
                .ForAllOtherMembers(opt => opt.Ignore());

            // These sizes are fixed in the URL text rather than taken from the width constants:
            // desktop gets 738x400, while tablet and mobile share the same 368x200 URL.
            CreateMap<ProductPageImage, ProductImageModel>()
                .ForMember(dst => dst.Desktop, opt => opt.MapFrom(src => $"/getmedia/{src.ImageGuid}/{src.ImageName}?width=738&height=400"))
                .ForMember(dst => dst.Tablet, opt => opt.MapFrom(src => $"/getmedia/{src.ImageGuid}/{src.ImageName}?width=368&height=200"))
                .ForMember(dst => dst.Mobile, opt => opt.MapFrom(src => $"/getmedia/{src.ImageGuid}/{src.ImageName}?width=368&height=200"))
                .ForAllOtherMembers(opt => opt.Ignore());

            // This map and the teaser map below take the same members and run the same AfterMap
            // logic, so a change to one usually belongs in both.
            CreateMap<Product, FavouriteProductModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Code))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .AfterMap(AfterMapFavouriteProduct)
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<Product, ProductTeaserModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Code))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .AfterMap(AfterMapProductTeaser)
                .ForAllOtherMembers(opt => opt.Ignore());


            // Id and Label both start as the group title; AfterMapProductFilterGroup then
            // localizes both and turns Id into a URL part. Type is the lower-cased enum name, so a
            // control type named Checkbox becomes "checkbox".
            CreateMap<ProductFilterGroup, FilterGroupModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Group.Title))
                .ForMember(dst => dst.Label, opt => opt.MapFrom(src => src.Group.Title))
                .ForMember(dst => dst.Options, opt => opt.MapFrom(src => src.Filters))
                .ForMember(dst => dst.Type, opt => opt.MapFrom(src => src.Group.ControlType.ToString().ToLower()))
                .AfterMap(AfterMapProductFilterGroup)
                .ForAllOtherMembers(opt => opt.Ignore());

            // A filter that matches zero products is still emitted but marked Disabled, rather
            // than dropped.
            CreateMap<ProductFilter, FilterModel>()
                .ForMember(dst => dst.Checked, opt => opt.MapFrom(src => src.Selected))
                .ForMember(dst => dst.Disabled, opt => opt.MapFrom(src => src.Products == 0))
                .AfterMap(AfterMapProductFilter)
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<ProductCategory, CategoryTeaserModel>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Count, opt => opt.MapFrom(src => src.Products))
                .ForMember(dst => dst.ImageType, opt => opt.MapFrom(src => src.ImageType))
                .AfterMap(AfterMapCategoryTeaser)
                .ForAllOtherMembers(opt => opt.Ignore());

            // A non-blank VariantName wins over Title; whitespace-only names fall back to Title.
            // AfterMapVariant then localizes whichever was chosen.
            CreateMap<Product, VariantModel>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => !String.IsNullOrWhiteSpace(src.VariantName) ? src.VariantName : src.Title))
                .AfterMap(AfterMapVariant)
                .ForAllOtherMembers(opt => opt.Ignore());
        }

        private void AfterMapFavouriteProduct(Product src, FavouriteProductModel dst, ResolutionContext context)
        {
            // The UrlFacade key is a literal here and in every AfterMap below, unlike the other
            // keys, which use constants.
            UrlFacade urlFacade = (UrlFacade)context.Items["UrlFacade"];
            SiteFacade siteFacade = (SiteFacade)context.Items[SiteFacadeItemKey];
            dst.Url = urlFacade.GetProductUrl(src.Alias);

            // Without an image the model still gets a full set of URLs from the site's default
            // image, so views never see a null Image.
            if (src.Image != null)
            {
                dst.Image = GetTeaserImage(urlFacade, src);
            }
            else
            {
                dst.Image = GetDefaultTeaserImage(urlFacade, siteFacade);
            }
        }
        private void AfterMapProductTeaser(Product src, ProductTeaserModel dst, ResolutionContext context)
        {
            UrlFacade urlFacade = (UrlFacade)context.Items["UrlFacade"];
            SiteFacade siteFacade = (SiteFacade)context.Items[SiteFacadeItemKey];
            dst.Url = urlFacade.GetProductUrl(src.Alias);

            if (src.Image != null)
            {
                dst.Image = GetTeaserImage(urlFacade, src);
            }
            else
            {
                dst.Image = GetDefaultTeaserImage(urlFacade, siteFacade);
            }
        }

        private void AfterMapVariant(Product src, VariantModel dst, ResolutionContext context)
        {
            UrlFacade urlFacade = (UrlFacade)context.Items["UrlFacade"];
            SiteFacade siteFacade = (SiteFacade)context.Items[SiteFacadeItemKey];
            // The language is needed only as the second argument of the data-sheet format.
            String language = (String)context.Items[LanguageItemKey];
            // This works on dst.Title because AfterMap runs after member mapping, so the
            // VariantName-or-Title choice is already in place.
            dst.Title = siteFacade.GetLocalizedString(dst.Title);

            // The setting is a composite format string filled with {0} = product code and {1} =
            // language; for example "sheet/{0}/{1}" with "A1" and "en" yields "sheet/A1/en".
            // String.Format throws if the setting comes back null.
            String nutritionalsFormat = siteFacade.GetSettingsKey<String>("ProductDataSheet");
            dst.NutritionalsAllergens = String.Format(nutritionalsFormat, src.Code, language);

            // Variants use the larger, non-teaser image sizes, which have no DesktopXl entry.
            if (src.Image != null)
            {
                dst.Image = GetImage(urlFacade, src);
            }
            else
            {
                dst.Image = GetDefaultImage(urlFacade, siteFacade);
            }
        }


        private void AfterMapProductFilterGroup(ProductFilterGroup src, FilterGroupModel dst, ResolutionContext context)
        {
            UrlFacade urlFacade = (UrlFacade)context.Items["UrlFacade"];
            SiteFacade siteFacade = (SiteFacade)context.Items[SiteFacadeItemKey];
            String siteName = (String)context.Items[SiteNameItemKey];

            // Label is localized in place from the mapped group title.
            dst.Label = siteFacade.GetLocalizedString(dst.Label);
            // Id is localized separately and then passed through GetSafeUrlPart with the site
            // name. The two steps must stay in this order, because the second overwrites the first
            // result.
            dst.Id = siteFacade.GetLocalizedString(dst.Id);
            dst.Id = urlFacade.GetSafeUrlPart(dst.Id, siteName);
        }

        private void AfterMapProductFilter(ProductFilter src, FilterModel dst, ResolutionContext context)
        {
            UrlFacade urlFacade = (UrlFacade)context.Items["UrlFacade"];
            SiteFacade siteFacade = (SiteFacade)context.Items[SiteFacadeItemKey];
            String siteName = (String)context.Items[SiteNameItemKey];

            // The label comes from the source title rather than from dst, because the FilterModel
            // map copies only Checked and Disabled.
            dst.Label = siteFacade.GetLocalizedString(src.Title);
            // The Id is built from the localized label, so it must be computed after the line
            // above and will differ between languages.
            dst.Id = urlFacade.GetFriendlyUrlParameter(siteName, dst.Label, src.Id);
        }

        private void AfterMapCategoryTeaser(ProductCategory src, CategoryTeaserModel dst, ResolutionContext context)
        {
            UrlFacade urlFacade = (UrlFacade)context.Items["UrlFacade"];
            dst.Url = urlFacade.GetProductCategoryUrl(src.Alias);

            // Defaults to 252x252; only the exact, case-sensitive ImageType values "smallImage"
            // and "icon" change the size, and any other value keeps the default.
            int width = 252;
            int height = 252;

            if (src.ImageType == "smallImage")
            {
                width = 126;
                height = 126;
            }

            if (src.ImageType == "icon")
            {
                width = 120;
                height = 80;
            }

            // Unlike the product maps, there is no fallback here: a category without an image
            // leaves dst.Image unset.
            if (src.Image != null)
            {
                dst.Image = new ImageModel
                {
                    Alt = src.Title,
                    Src = urlFacade.GetMetaImageUrl(src.Image.Guid, src.Title.Slugify(), width / 2, height / 2),
                    SrcHiRes = urlFacade.GetMetaImageUrl(src.Image.Guid, src.Title.Slugify(), width, height),
                    SrcSet = Enumerable.Empty<ImageSourceModel>()
                };
            }
        }

        private void AfterMapProductPage(ProductPageInfo src, ProductPageModel dst, ResolutionContext context)
        {
            // Only this AfterMap uses the IUrlProvider entry; the page map needs no facades.
            var urlProvider = (IUrlProvider)context.Items[UrlProviderItemKey];

            dst.Url = urlProvider.GetDocumentUrlWithLanguage(src.Product.NodeAliasPath, src.Product.DocumentUrlPath);
        }

        #region Helpers

        /// <summary>
        /// This reads product.Image.Guid without checking Image, so callers only reach it after
        /// confirming src.Image is not null. Heights are passed as null and only widths are given.
        /// </summary>
        private ResponsiveImageModel GetTeaserImage(UrlFacade urlFacade, Product product)
        {
            Guard.Null(() => urlFacade);
            Guard.Null(() => product);

            // Each breakpoint's Src width is half its SrcHiRes width: 246/492, 150/300, 212/424
            // and 186/372. The product code is passed as the image name part.
            return new ResponsiveImageModel
            {
                Mobile = new ImageModel
                {
                    Src = urlFacade.GetMetaImageUrl(product.Image.Guid, product.Code, 246, null),
                    SrcHiRes = urlFacade.GetMetaImageUrl(product.Image.Guid, product.Code, TeaserImageWidthMobile, null)
                },
                Tablet = new ImageModel
                {
                    Src = urlFacade.GetMetaImageUrl(product.Image.Guid, product.Code, 150, null),
                    SrcHiRes = urlFacade.GetMetaImageUrl(product.Image.Guid, product.Code, TeaserImageWidthTablet, null)
                },
                Desktop = new ImageModel
                {
                    Src = urlFacade.GetMetaImageUrl(product.Image.Guid, product.Code, 212, null),
                    SrcHiRes = urlFacade.GetMetaImageUrl(product.Image.Guid, product.Code, TeaserImageWidthDesktop, null)
                },
                DesktopXl = new ImageModel
                {
                    Src = urlFacade.GetMetaImageUrl(product.Image.Guid, product.Code, 186, null),
                    SrcHiRes = urlFacade.GetMetaImageUrl(product.Image.Guid, product.Code, TeaserImageWidthDesktopXl, null)
                }
            };
        }

        private ResponsiveImageModel GetDefaultTeaserImage(UrlFacade urlFacade, SiteFacade resourceFacade)
        {
            Guard.Null(() => urlFacade);
            Guard.Null(() => resourceFacade);

            // The fallback image is identified by a Guid site setting, and the helper builds media
            // URLs with an empty name instead of a product code.
            var imageGuid = resourceFacade.GetSettingsKey<Guid>("DefaultProductImage");

            // This uses the same four breakpoints and half/full widths as GetTeaserImage, so the
            // fallback lines up with real teaser images.
            return new ResponsiveImageModel
            {
                Mobile = new ImageModel
                {
                    Src = urlFacade.GetMediaImageUrl(imageGuid, String.Empty, 246, null),
                    SrcHiRes = urlFacade.GetMediaImageUrl(imageGuid, String.Empty, TeaserImageWidthMobile, null)
                },
                Tablet = new ImageModel
                {
                    Src = urlFacade.GetMediaImageUrl(imageGuid, String.Empty, 150, null),
                    SrcHiRes = urlFacade.GetMediaImageUrl(imageGuid, String.Empty, TeaserImageWidthTablet, null)
                },
                Desktop = new ImageModel
                {
                    Src = urlFacade.GetMediaImageUrl(imageGuid, String.Empty, 212, null),
                    SrcHiRes = urlFacade.GetMediaImageUrl(imageGuid, String.Empty, TeaserImageWidthDesktop, null)
                },
                DesktopXl = new ImageModel
                {
                    Src = urlFacade.GetMediaImageUrl(imageGuid, String.Empty, 186, null),
                    SrcHiRes = urlFacade.GetMediaImageUrl(imageGuid, String.Empty, TeaserImageWidthDesktopXl, null)
                }
            };
        }

        /// <summary>
        /// The Image precondition is the same as in GetTeaserImage. Only three breakpoints are
        /// built, with Src widths 508, 498 and 605 at half of ImageWidthMobile, ImageWidthTablet
        /// and ImageWidthDesktop.
        /// </summary>
        private ResponsiveImageModel GetImage(UrlFacade urlFacade, Product product)
        {
            Guard.Null(() => urlFacade);
            Guard.Null(() => product);

            return new ResponsiveImageModel
            {
                Mobile = new ImageModel
                {
                    Src = urlFacade.GetMetaImageUrl(product.Image.Guid, product.Code, 508, null),
                    SrcHiRes = urlFacade.GetMetaImageUrl(product.Image.Guid, product.Code, ImageWidthMobile, null)
                },
                Tablet = new ImageModel
                {
                    Src = urlFacade.GetMetaImageUrl(product.Image.Guid, product.Code, 498, null),
                    SrcHiRes = urlFacade.GetMetaImageUrl(product.Image.Guid, product.Code, ImageWidthTablet, null)
                },
                Desktop = new ImageModel
                {
                    Src = urlFacade.GetMetaImageUrl(product.Image.Guid, product.Code, 605, null),
                    SrcHiRes = urlFacade.GetMetaImageUrl(product.Image.Guid, product.Code, ImageWidthDesktop, null)
                }
            };
        }
        
        private ResponsiveImageModel GetDefaultImage(UrlFacade urlFacade, SiteFacade siteFacade)
        {
            Guard.Null(() => urlFacade);
            Guard.Null(() => siteFacade);

            // This reads the same "DefaultProductImage" setting as the teaser fallback, so both
            // sizes of fallback show one image.
            var imageGuid = siteFacade.GetSettingsKey<Guid>("DefaultProductImage");

            return new ResponsiveImageModel
            {
                Mobile = new ImageModel
                {
                    Src = urlFacade.GetMediaImageUrl(imageGuid, String.Empty, 508, null),
                    SrcHiRes = urlFacade.GetMediaImageUrl(imageGuid, String.Empty, ImageWidthMobile, null)
                },
                Tablet = new ImageModel
                {
                    Src = urlFacade.GetMediaImageUrl(imageGuid, String.Empty, 498, null),
                    SrcHiRes = urlFacade.GetMediaImageUrl(imageGuid, String.Empty, ImageWidthTablet, null)
                },
                Desktop = new ImageModel
                {
                    Src = urlFacade.GetMediaImageUrl(imageGuid, String.Empty, 605, null),
                    SrcHiRes = urlFacade.GetMediaImageUrl(imageGuid, String.Empty, ImageWidthDesktop, null)
                }
            };
        }

        #endregion
    }
}
