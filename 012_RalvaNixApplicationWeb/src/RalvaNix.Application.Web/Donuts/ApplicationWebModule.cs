/*
 * Connects the web application's donut pages to the host's module system. It supplies the
 * AutoMapper profile types to load and registers the page and widget facades with the dependency
 * container. RegisterServices only delegates to RegisterFacades, which adds every facade with a
 * scoped lifetime.
 */
using System;
using System.Collections.Generic;
using Jalvetix.Common;
using RalvaNix.Application.Web.Donuts.Facades;
using RalvaNix.Application.Web.Donuts.Facades.Forms;
using RalvaNix.Application.Web.Donuts.Facades.Widgets;
using RalvaNix.Application.Web.Products;

namespace RalvaNix.Application.Web.Donuts
{
    public class ApplicationWebModule : IApplicationModule
    {
        /// <summary>
        /// Returns profile types rather than instances, so the caller creates and configures them;
        /// a profile left out of this array is simply never loaded.
        /// </summary>
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            return new[]
            {
                typeof(FormsMappingProfile),
                typeof(MeetDonutsMappingProfile),
                typeof(ProductOverviewMappingProfile),
            };
        }

        public void RegisterServices(IContainerBuilder builder)
        {
            RegisterFacades(builder);
        }

        private void RegisterFacades(IContainerBuilder builder)
        {
            // Only facades listed here can be resolved from the container, each as one instance
            // per container scope.
            builder.AddScoped<HomePageFacade>();
            builder.AddScoped<PageFacade>();
            builder.AddScoped<HeaderFacade>();
            builder.AddScoped<FooterFacade>();
            builder.AddScoped<FormFacade>();
            builder.AddScoped<MeetDonutsFacade>();
            builder.AddScoped<ProductOverviewFacade>();
            builder.AddScoped<DonufestoFacade>();
            builder.AddScoped<NotFoundPageFacade>();
            builder.AddScoped<RetailersFacade>();
            builder.AddScoped<GtmCodeFacade>();
            builder.AddScoped<BannersFacade>();
            builder.AddScoped<SellingPropositionsFacade>();
            builder.AddScoped<PackagingVariantFacade>();
            builder.AddScoped<ImageAndTextFacade>();
            builder.AddScoped<DownloadsFacade>();
            builder.AddScoped<PopupFacade>();
        }
    }
}
