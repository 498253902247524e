/*
 * Builds ComponentModel descriptors, each naming a controller, the action "Component" and a Config
 * model for rendering a page component. The map from the common Base type checks the runtime type
 * of the source and picks the controller name. It then maps the same source into the matching
 * component model through the nested mapper, copying the UrlFacade and SiteFacade from the outer
 * mapping items into the nested calls that need them. Two further maps handle an HtmlText or an
 * AttentionCardModel given directly.
 */
using AutoMapper;


using Jalvetix.Common.Extensions;

using RalvaNix.Domain;
using RalvaNix.Domain.Texts;
using RalvaNix.Domain.Cards;
using RalvaNix.Domain.Banners;
using RalvaNix.Domain.Articles;
using RalvaNix.Domain.Products;

using RalvaNix.Application.Models.Components;
using RalvaNix.Application.Models.Banners;
using RalvaNix.Application.Models.General;
using RalvaNix.Application.Models.Articles;
using RalvaNix.Application.Models.Texts;
using RalvaNix.Application.Models.Products;

using RalvaNix.Application.Web.Facades;


namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
    public class ComponentMappingProfile : Profile
    {

        public ComponentMappingProfile()
        {

            CreateMap<Base, ComponentModel>()
                .ForMember(dst => dst.ControllerName, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // The checks run in order and the first match wins, and a source of none of
                    // these types gets an empty controller name; RelatedProducts is rendered by
                    // the FavouriteProducts controller.
                    if (src is HtmlText) { return "HtmlText"; }
                    else if (src is AttentionCard) { return "AttentionCard"; }
                    else if (src is HeroBanner) { return "HeroBanner"; }
                    else if (src is LoyaltyAppBanner) { return "LoyaltyAppBanner"; }
                    else if (src is StoreLocatorBanner) { return "StoreLocatorBanner"; }
                    else if (src is RelatedArticles) { return "RelatedArticles"; }
                    else if (src is RelatedProducts) { return "FavouriteProducts"; }

                    return string.Empty;
                }))
                .ForMember(dst => dst.ActionName, opt => opt.UseValue("Component"))
                .ForMember(dst => dst.Config, opt => opt.MapFrom<object>((src, dst, mem, ctx) =>
                {
                    // Both facades are read before the type checks, for every source, so the outer
                    // Map call has to pass them in its options items.
                    var urlFacade = ctx.Items["UrlFacade"] as UrlFacade;
                    var siteFacade = ctx.Items["SiteFacade"] as SiteFacade;

                    // HtmlText and AttentionCard are mapped without options, so their nested maps
                    // receive no facades.
                    if (src is HtmlText) { return ctx.Mapper.Map<HtmlTextModel>(src); }
                    else if (src is AttentionCard) { return ctx.Mapper.Map<AttentionCardModel>(src); }
                    else if (src is HeroBanner) { return ctx.Mapper.Map<HeroBannerModel>(src, opts =>
                    {
                          // The nested call sees only the items set in this callback, which is why
                          // each facade is copied over explicitly.
                          opts.Items["UrlFacade"] = urlFacade; 
                          opts.Items["SiteFacade"] = siteFacade; 
                    }); }
                    else if (src is LoyaltyAppBanner) { return ctx.Mapper.Map<LoyaltyAppBannerModel>(src, opts =>
                    {
                          opts.Items["UrlFacade"] = urlFacade; 
                    }); }
                    else if (src is StoreLocatorBanner) { return ctx.Mapper.Map<StoreLocatorBannerModel>(src, opts =>
                    {
                        opts.Items["UrlFacade"] = urlFacade;
                    }); }
                    else if (src is RelatedArticles) { return ctx.Mapper.Map<RelatedArticlesModel>(src, opts =>
                    {
                          opts.Items["UrlFacade"] = urlFacade; 
                          opts.Items["SiteFacade"] = siteFacade; 
                    }); }
                    else if (src is RelatedProducts) { return ctx.Mapper.Map<FavouriteProductsModel>(src, opts =>
                    {
                          opts.Items["UrlFacade"] = urlFacade; 
                          opts.Items["SiteFacade"] = siteFacade; 
                    }); }

                    // An unrecognised source type leaves Config null, matching the empty
                    // ControllerName set above.
                    return null;
                }))
                .ForAllOtherMembers(opts => opts.Ignore())
                ;


            // Gives the same controller, action and Config as the HtmlText branch of the Base map.
            CreateMap<HtmlText, ComponentModel>()
                .ForMember(dst => dst.ControllerName, opt => opt.UseValue("HtmlText"))
                .ForMember(dst => dst.ActionName, opt => opt.UseValue("Component"))
                .ForMember(dst => dst.Config, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    return ctx.Mapper.Map<HtmlTextModel>(src);
                }))
                .ForAllOtherMembers(opts => opts.Ignore())
                ;

            // The source here is already a view model; Config is produced by mapping it to its own
            // type through the mapper rather than by assigning src itself.
            CreateMap<AttentionCardModel, ComponentModel>()
                .ForMember(dst => dst.ControllerName, opt => opt.UseValue("AttentionCard"))
                .ForMember(dst => dst.ActionName, opt => opt.UseValue("Component"))
                .ForMember(dst => dst.Config, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    var result = ctx.Mapper.Map<AttentionCardModel>(src);

                    return result;
                }))
                .ForAllOtherMembers(opts => opts.Ignore())
                ;
        }
    }
}
