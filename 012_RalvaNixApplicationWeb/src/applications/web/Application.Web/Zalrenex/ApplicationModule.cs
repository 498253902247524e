/*
 * Plugs the Zalrenex part of the web application into the host through IApplicationModule.
 * GetAutomapperProfiles reports which AutoMapper profile types to use, and RegisterServices adds
 * the facades to the container builder. Type names resolve through this file's using directives,
 * and Calrator.Facades is not imported, so HeaderFacade, FooterFacade, RobotsTxtFacade,
 * SitemapFacade and NewsletterFacade here are the classes from the imported namespaces, not the
 * Calrator ones.
 */
namespace RalvaNix.Application.Web.Zalrenex
{
    using System;
    using System.Collections.Generic;
    using Jalvetix.Common;
    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Application.Web.Zalrenex.Facades;
    using global::RalvaNix.Application.Web.Zalrenex.Facades.Widgets;
    using global::RalvaNix.Application.Web.Zalrenex.Models.Overview;

    public class ApplicationWebModule : IApplicationModule
    {
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            // Returns profile types rather than instances, and builds a new array on each call.
            return new Type[]
            {
                typeof(HeaderModelMappingProfile),
                typeof(BenefitMappingProfile),
                typeof(BenefitsSectionMappingProfile),
                typeof(FormMappingProfile),
                typeof(TipMappingProfile),
                typeof(TipsSectionMappingProfile),
                typeof(FaqMappingProfile),
                typeof(FaqSectionMappingProfile),
                typeof(ProductMappingProfile),
                typeof(SearchResultMappingProfile),
                typeof(OverviewItemMappingProfile),
                typeof(OverviewFilterMappingProfile),
                typeof(FooterMappingProfile),
                typeof(CategoryMappingProfile),
                typeof(ContactFormMappingProfile),
                typeof(ProductMappingProfile),
                typeof(OverviewMappingProfile),
            };
        }

        /// <summary>
        /// Every facade goes through AddScoped on the builder; a facade's own constructor
        /// dependencies have to be resolvable from the same container when it is requested.
        /// </summary>
        public void RegisterServices(IContainerBuilder builder)
        {
            //Zalrenex services
            builder.AddScoped<ContactFormFacade>();
            builder.AddScoped<CookieBarFacade>();
            builder.AddScoped<HeaderFacade>();
            builder.AddScoped<FormFacade>();
            builder.AddScoped<FooterFacade>();
            builder.AddScoped<ProductNavigationFacade>();
            builder.AddScoped<GalleryFacade>();
            builder.AddScoped<CategoryFacade>();
            builder.AddScoped<ProductFacade>();
            builder.AddScoped<TeaserPanelFacade>();
            builder.AddScoped<BenefitsSectionFacade>();
            builder.AddScoped<TipsSectionFacade>();
            builder.AddScoped<FaqSectionFacade>();
            builder.AddScoped<SearchResultFacade>();
            builder.AddScoped<OverviewFacade>();
            builder.AddScoped<RobotsTxtFacade>();
            builder.AddScoped<SitemapFacade>();
            builder.AddScoped<NewsletterFacade>();
            builder.AddScoped<ContentCarouselFacade>();
            builder.AddScoped<DownloadCatalogFacade>();
        }
    }
}
