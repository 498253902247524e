/*
 * Registers the web layer with the application. It hands AutoMapper one profile type, the sitemap
 * mapping, and registers the page and content facades plus two URL redirection services on the
 * container builder. The host reaches both steps through IApplicationModule, and neither depends
 * on the other having run first. Facades are registered by their concrete class, so consumers ask
 * for the class itself. The redirection services are registered under their interfaces.
 */
using System;
using System.Collections.Generic;

using Jalvetix.Common;
using Jalvetix.UrlRewrite;
using RalvaNix.Application.Web.RalvaNix.Facades;
using RalvaNix.Application.Web.RalvaNix.MappingProfiles;
using RalvaNix.Application.Web.UrlRedirection;

namespace RalvaNix.Application.Web.RalvaNix
{
    public class ApplicationWebModule : IApplicationModule
    {
        /// <summary>
        /// Only SitemapMappingProfile is returned, so a new profile for this layer has to be added
        /// to this array for this module to hand it over.
        /// </summary>
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            return new[] { typeof(SitemapMappingProfile) };
        }

        public void RegisterServices(IContainerBuilder builder)
        {
            // Each facade is registered by concrete type with AddScoped, so constructors such as
            // ArticleFacade's get their service and SiteFacade from the container; SiteFacade
            // itself is not registered in this method.
            builder.AddScoped<GlobalsFacade>();
            builder.AddScoped<HeaderFacade>();
            builder.AddScoped<FooterFacade>();
            builder.AddScoped<HeroCarouselItemFacade>();
            builder.AddScoped<FactsAndFiguresFacade>();
            builder.AddScoped<BusinessUnitsFacade>();
            builder.AddScoped<ManagementTeamItemFacade>();
            builder.AddScoped<OrganisationMapFacade>();
            builder.AddScoped<OrganisationMapItemFacade>();
            builder.AddScoped<RespectForItemFacade>();
            builder.AddScoped<ProductionFacilitiesItemFacade>();
            builder.AddScoped<StoriesFacade>();
            builder.AddScoped<CategoriesItemFacade>();
            builder.AddScoped<BrandsFacade>();
            builder.AddScoped<FlagsFacade>();
            builder.AddScoped<SliderFacade>();
            builder.AddScoped<ValuesItemFacade>();
            builder.AddScoped<ServicesFacade>();
            builder.AddScoped<HomePageFacade>();
            builder.AddScoped<ContentPageFacade>();
            builder.AddScoped<NotFoundPageFacade>();
            builder.AddScoped<GoogleTagManagerFacade>();
            builder.AddScoped<HistoryItemFacade>();
            builder.AddScoped<ArticleFacade>();
            builder.AddScoped<ArticleCategoryFacade>();
            builder.AddScoped<FaqFacade>();
            builder.AddScoped<SitemapFacade>();
            builder.AddScoped<RobotsTxtFacade>();
            builder.AddScoped<FormFacade>();
            builder.AddScoped<SearchResultFacade>();
            builder.AddScoped<AttachmentListFacade>();
            builder.AddScoped<SocialMediaLinksFacade>();

            // UrlRedirection services
            builder.AddSingleton<IRewriteRulesProvider<int, int>, RedirectsRulesProvider>();
            // RedirectsSiteResolver goes in under ISiteResolver<int> with AddSingleton, next to
            // the rules provider above it, and both are typed on int.
            builder.AddSingleton<ISiteResolver<int>, RedirectsSiteResolver>();
        }
    }
}
