/*
 * Configures the AutoMapper conversion from RelatedProducts to a FavouriteProductsModel. The title
 * and URL are copied, one localization label is looked up, and the product list is mapped in a
 * nested call. Destination members not configured here are ignored. A SiteFacade and a UrlFacade
 * must be present in the context Items under their type names.
 */
using AutoMapper;
using RalvaNix.Application.Models.Products;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Products;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
    public class RelatedProductsMappingProfile : Profile
    {
        public RelatedProductsMappingProfile()
        {
            CreateMap<RelatedProducts, FavouriteProductsModel>()
                .ForMember(dst => dst.Title, (IMemberConfigurationExpression<RelatedProducts, FavouriteProductsModel, string> opt) =>
                {
                    opt.MapFrom(src => src.Title);
                })
                .ForMember(dst => dst.Localization, (IMemberConfigurationExpression<RelatedProducts, FavouriteProductsModel, Dictionary<string, string>> opt) =>
                {
                    opt.ResolveUsing((RelatedProducts src, FavouriteProductsModel dst, Dictionary<string, string> mem, ResolutionContext ctx) =>
                    {
                        // The show-all-products label is read from the SiteFacade's resource
                        // strings, and the facade is cast from the context without a check.
                        var siteFacade = (SiteFacade)ctx.Items[nameof(SiteFacade)];

                        return new Dictionary<string, string>
                        {
                            { "showAllProducts", siteFacade.GetResourceString("dorbebex.showallproducts") },
                        };
                    });
                })
                .ForMember(dst => dst.Products, (IMemberConfigurationExpression<RelatedProducts, FavouriteProductsModel, IEnumerable<FavouriteProductModel>> opt) =>
                {
                    opt.ResolveUsing((RelatedProducts src, FavouriteProductsModel dst, IEnumerable<FavouriteProductModel> mem, ResolutionContext ctx) =>
                    {
                        var urlFacade = (UrlFacade)ctx.Items[nameof(UrlFacade)];
                        var siteFacade = (SiteFacade)ctx.Items[nameof(SiteFacade)];

                        // The nested map of src.Products gets new options, so both facades are
                        // copied into its Items explicitly; without them, an element resolver that
                        // reads either facade would not find it.
                        return ctx.Mapper.Map<IEnumerable<FavouriteProductModel>>(src.Products, opts => 
                        {
                            opts.Items[nameof(UrlFacade)] = urlFacade;
                            opts.Items[nameof(SiteFacade)] = siteFacade;
                        });
                    });
                })
                .ForMember(dst => dst.Url, (IMemberConfigurationExpression<RelatedProducts, FavouriteProductsModel, string> opt) =>
                {
                    opt.MapFrom(src => src.Url);
                })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
