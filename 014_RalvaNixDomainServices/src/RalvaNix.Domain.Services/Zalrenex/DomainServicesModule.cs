/*
 * Wires the domain services into the application's container. The module supplies no AutoMapper
 * profile types. It registers each listed service class by its concrete type through AddScoped.
 */
using System;
using System.Collections.Generic;
using Jalvetix.Common;
using RalvaNix.Domain.Services.Pages;
using RalvaNix.Domain.Services.Zalrenex.Services;
using RalvaNix.Domain.Services.Zalrenex.Services.Forms;
using RalvaNix.Domain.Services.Zalrenex.Services.Widgets;

namespace RalvaNix.Domain.Services.Zalrenex {
    public class DomainServicesModule : IApplicationModule {
        /// <summary>
        /// Returns null rather than an empty sequence, so any caller enumerating the result must
        /// check for null first.
        /// </summary>
        public IEnumerable<Type> GetAutomapperProfiles() {
            return null;
        }

        /// <summary>
        /// Each class is registered as itself, not behind an interface, so consumers depend on the
        /// concrete service type. A service left off this list is not registered by this module and
        /// must be added here before it can be injected.
        /// </summary>
        public void RegisterServices(IContainerBuilder builder) {
            // services
            builder.AddScoped<FooterService>();
            builder.AddScoped<HeaderService>();
            builder.AddScoped<HomePageService>();
            builder.AddScoped<NewsletterFormItemService>();
            builder.AddScoped<ContactFormItemService>();
            builder.AddScoped<ProductNavigationService>();
            builder.AddScoped<ArticleService>();
            builder.AddScoped<ContentPageService>();
            builder.AddScoped<GalleryService>();
            builder.AddScoped<ProductCatalogueService>();
            builder.AddScoped<TeaserPanelService>();
            builder.AddScoped<PageRelationshipService>();
            builder.AddScoped<BenefitsSectionService>();
            builder.AddScoped<TipsSectionService>();
            builder.AddScoped<FaqSectionService>();
            builder.AddScoped<OverviewService>();
            builder.AddScoped<RobotsTxtService>();
            builder.AddScoped<SitemapService>();
            builder.AddScoped<GtmCodeService>();
            builder.AddScoped<DownloadCatalogService>();
            builder.AddScoped<TagCategoryService>();
            builder.AddScoped<ContentCarouselService>();
        }
    }
}
