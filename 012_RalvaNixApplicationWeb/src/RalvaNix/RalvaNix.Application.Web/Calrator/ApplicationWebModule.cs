/*
 * Plugs this web layer into the application's container setup. It contributes no AutoMapper
 * profiles and registers its facade classes with the builder; RegisterServices just delegates to
 * RegisterFacades.
 */
using System;
using System.Collections.Generic;
using RalvaNix.Application.Web.Calrator.Facades;
using RalvaNix.Application.Web.Facades;
using Jalvetix.Common;

namespace RalvaNix.Application.Web.Calrator
{
    public class ApplicationWebModule : IApplicationModule
    {
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            // An empty array rather than null, so a caller that enumerates the profiles of each
            // module gets nothing from this one.
            return new Type[0];
        }

        public void RegisterServices(IContainerBuilder builder)
        {
            RegisterFacades(builder);
        }

        private void RegisterFacades(IContainerBuilder builder)
        {
            // Each facade is registered as its own concrete class, so consumers depend on the
            // class itself. A facade left out of this list is not provided by this module.
            builder.AddScoped<HomePageFacade>();
            builder.AddScoped<SiteFacade>();
            builder.AddScoped<HeaderFacade>();
            builder.AddScoped<FooterFacade>();
            builder.AddScoped<ContentPageFacade>();
            builder.AddScoped<HistoryItemFacade>();
            builder.AddScoped<ValuesItemFacade>();
            builder.AddScoped<ArticleFacade>();
            builder.AddScoped<RecipeFacade>();
            builder.AddScoped<HeroCarouselItemFacade>();
            builder.AddScoped<NotFoundPageFacade>();
            builder.AddScoped<StoriesFacade>();
            builder.AddScoped<SitemapFacade>();
            builder.AddScoped<RobotsTxtFacade>();
            builder.AddScoped<NewsletterFacade>();
            builder.AddScoped<GoogleTagManagerFacade>();
        }
    }
}
