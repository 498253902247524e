/*
 * AutoMapper profile that turns a ProductAggregate into a listing item view model, reading every
 * value from its Product. Id, Number and Name copy the product's Code, PrimaryCode and Title. The
 * URL, image and concept ribbon are built through a UrlFacade taken from the mapping context, and
 * every other member is ignored, so it keeps its default.
 */
using System;
using AutoMapper;
using RalvaNix.Application.Web.BakerySolutions.Models.General;
using RalvaNix.Application.Web.BakerySolutions.Models.Pages.ProductListing;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Products;

namespace RalvaNix.WebAPI.Models.ProductListing
{
    public class ProductListingItemMappingProfile : Profile
    {
        public ProductListingItemMappingProfile()
        {
            // The caller must pass a UrlFacade in the map options' Items under the key
            // "UrlFacade", or these resolvers fail. Image comes out null when the product has no
            // image. ConceptRibbon comes out null when there is no concept or its Ribbon is
            // Guid.Empty.
            CreateMap<ProductAggregate, ProductListingItemViewModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Product.Code))
                .ForMember(dst => dst.Number, opt => opt.MapFrom(src => src.Product.PrimaryCode))
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.Product.Title))
                .ForMember(dst => dst.Url, opt => opt.ResolveUsing((src, dst, mem, ctx) => ((UrlFacade)ctx.Items["UrlFacade"]).GetProductUrl(src.Product.Alias)))
                .ForMember(dst => dst.Image, opt => opt.ResolveUsing((src, dst, mem, ctx) => src.Product.Image == null ? null : new ImageViewModel
                {
                    Alt = src.Product.Title,
                    Src = ((UrlFacade)ctx.Items["UrlFacade"]).GetMetaFileUrl(src.Product.Image.Guid, src.Product.Alias)
                }))
                .ForMember(dst => dst.ConceptRibbon, opt => opt.ResolveUsing((src, dst, mem, ctx) => src.Product.Concept == null || src.Product.Concept.Ribbon == Guid.Empty ? null : new ImageViewModel
                {
                    Alt = src.Product.Concept.Title,
                    Src = ((UrlFacade)ctx.Items["UrlFacade"]).GetMediaFileUrl(src.Product.Concept.Ribbon, src.Product.Alias)
                }))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
