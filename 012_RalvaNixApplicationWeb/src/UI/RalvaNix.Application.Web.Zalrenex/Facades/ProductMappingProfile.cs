/*
 * Maps a product aggregate to a product view model, and a MetaFile to an image model with desktop,
 * tablet and mobile URLs. Values that need URLs or localized text read a UrlFacade and a
 * SiteFacade from the mapping context's Items under the keys "UrlFacade" and "SiteFacade". A
 * caller must therefore put both objects into Items before mapping a product. The Images member
 * passes both facades on to the nested MetaFile map. Each map ignores every destination member it
 * does not configure, so a new view model property stays empty until it gets its own ForMember.
 */
using AutoMapper;
using RalvaNix.Application.Models.Products;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Products;
using RalvaNix.Domain.Attachments;
using RalvaNix.Domain.Products;
using System.Linq;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
    public class ProductMappingProfile : Profile
    {
        #region Constructors

        public ProductMappingProfile()
        {
            // Id is filled from Product.Code, while ProductId is filled from Product.Id, so the
            // two can hold different values.
            CreateMap<ProductAggregate, ProductViewModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Product.Code))
                .ForMember(dst => dst.ProductId, opt => opt.MapFrom(src => src.Product.Id))
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.Product.Title))
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Product.Oneliner))
                .ForMember(dst => dst.IsNew, opt => opt.MapFrom(src => src.Product.IsNew))
                .ForMember(
                    dst => dst.Url,
                    opt => opt.MapFrom<string>((src, dst, mem, ctx) =>
                        ((UrlFacade)((System.Collections.Generic.IDictionary<string, object>)ctx.Items)["UrlFacade"]).GetProductUrl(src.Product.Alias))
                )
                .ForMember(dst => dst.Category, opt => opt.ResolveUsing(src => src.Category?.Title))
                .ForMember(dst => dst.Subcategory, opt => opt.ResolveUsing(src => src.Subcategory?.Title))
                .ForMember(dst => dst.Segment, opt => opt.ResolveUsing(src => src.Segment?.Title))
                .ForMember(
                    dst => dst.Technology,
                    opt => opt.MapFrom<string>((src, dst, mem, ctx) =>
                    {
                        // SiteFacade must already be in Items under this exact key for the cast to
                        // get a facade.
                        var resourceFacade = (SiteFacade)((System.Collections.Generic.IDictionary<string, object>)ctx.Items)["SiteFacade"];
                        // A product with no baking technology gets an empty string, not null.
                        return src.Product.BakingTechnology != null ? resourceFacade.GetLocalizedString(src.Product.BakingTechnology.Title) : string.Empty;
                    })
                )
                .ForMember(
                    dst => dst.Filters,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        var siteFacade = (SiteFacade)((System.Collections.Generic.IDictionary<string, object>)ctx.Items)["SiteFacade"];
                        // Only claims whose value is the exact, case-sensitive string "True" are
                        // kept, and each kept claim contributes its key's title, localized.
                        return src.Claims.Where(x => x.Value.Value == "True").Select(x => siteFacade.GetLocalizedString(x.Key.Title));
                    })
                )
                .ForMember(
                    dst => dst.Concepts,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        var siteFacade = (SiteFacade)((System.Collections.Generic.IDictionary<string, object>)ctx.Items)["SiteFacade"];
                        var concepts = new System.Collections.Generic.List<string>();
                        // Secondary concepts are listed first, with the main Concept filtered out
                        // by Id so it is not listed twice. For example, Concepts [A(1), B(2)] with
                        // main Concept B gives [A, B].
                        if (src.Product.Concepts != null && src.Product.Concepts.Count > 0)
                        {
                            concepts.AddRange(src.Product.Concepts.Where(x => x.Id != src.Product.Concept?.Id).Select(x => siteFacade.GetLocalizedString(x.Title)).ToList());
                        }

                        // The main concept is appended last, whether or not it also appears in the
                        // Concepts collection.
                        if (src.Product.Concept != null)
                        {
                            var main = siteFacade.GetLocalizedString(src.Product.Concept.Title);
                            concepts.Add(main);
                        }

                        return concepts;
                    })
                )
                .ForMember(
                    dst => dst.Moments,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        var resourceFacade = (SiteFacade)((System.Collections.Generic.IDictionary<string, object>)ctx.Items)["SiteFacade"];
                        // Each moment title is localized, and the source order is kept.
                        return src.Product.Moments.Select(x => resourceFacade.GetLocalizedString(x.Title)).ToList();
                    })
                )
                .ForMember(
                    dst => dst.Images,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        var urlFacade = (UrlFacade)((System.Collections.Generic.IDictionary<string, object>)ctx.Items)["UrlFacade"];
                        var siteFacade = (SiteFacade)((System.Collections.Generic.IDictionary<string, object>)ctx.Items)["SiteFacade"];

                        // The nested map's Items are filled again with both facades, because the
                        // MetaFile resolvers below read UrlFacade from their own context's Items.
                        if (src.Product.Image != null)
                        {
                            return ctx.Mapper.Map<ProductImageModel>(src.Product.Image, op =>
                            {
                                op.Items["UrlFacade"] = urlFacade;
                                op.Items["SiteFacade"] = siteFacade;
                            });
                        }
                        else
                        {
                            // With no product image, a placeholder media file is taken from the
                            // "zalrenex_productImagePlaceholder" setting. The product code is
                            // passed alongside it, and the sizes are the same as in the MetaFile
                            // map: 738x400 for desktop and 368x200 for tablet and mobile.
                            var productImagePlaceholderGuid = siteFacade.GetSettingsKey<System.Guid>("zalrenex_productImagePlaceholder");
                            return new ProductImageModel()
                            {
                                Desktop = urlFacade.GetMediaImageUrl(productImagePlaceholderGuid, src.Product.Code, width: 738, height: 400),
                                Tablet = urlFacade.GetMediaImageUrl(productImagePlaceholderGuid, src.Product.Code, width: 368, height: 200),
                                Mobile = urlFacade.GetMediaImageUrl(productImagePlaceholderGuid, src.Product.Code, width: 368, height: 200)
                            };
                        }
                    })
                )
                .ForAllOtherMembers(opt => opt.Ignore());

            // Each resolver needs only UrlFacade from Items, and each builds an image URL from the
            // file's Guid and Name at a fixed size.
            CreateMap<MetaFile, ProductImageModel>()
                .ForMember
                (
                    dst => dst.Desktop,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        var urlFacade = (UrlFacade)((System.Collections.Generic.IDictionary<string, object>)ctx.Items)["UrlFacade"];
                        return urlFacade.GetMetaImageUrl(src.Guid, src.Name, width: 738, height: 400);
                    })
                )
                .ForMember
                (
                    dst => dst.Tablet,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        var urlFacade = (UrlFacade)((System.Collections.Generic.IDictionary<string, object>)ctx.Items)["UrlFacade"];
                        // Tablet and mobile use the same 368x200 size, so their URLs differ only
                        // if GetMetaImageUrl treats identical arguments differently.
                        return urlFacade.GetMetaImageUrl(src.Guid, src.Name, width: 368, height: 200);
                    })
                )
                .ForMember
                (
                    dst => dst.Mobile,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        var urlFacade = (UrlFacade)((System.Collections.Generic.IDictionary<string, object>)ctx.Items)["UrlFacade"];
                        return urlFacade.GetMetaImageUrl(src.Guid, src.Name, width: 368, height: 200);
                    })
                )
                .ForAllOtherMembers(opt => opt.Ignore());
        }

        #endregion
    }
}
