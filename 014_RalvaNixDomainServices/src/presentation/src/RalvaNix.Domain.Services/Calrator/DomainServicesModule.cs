/*
 * Registers the Calrator page services on the application's container builder, each by its
 * concrete class with a scoped lifetime, and supplies no AutoMapper profiles.
 */
using System;
using System.Collections.Generic;
using Jalvetix.Common;
using RalvaNix.Domain.Services.Calrator.Services;

namespace RalvaNix.Domain.Services.Calrator
{
    public class DomainServicesModule : IApplicationModule
    {
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            // Null is returned rather than an empty sequence, so code that enumerates this result
            // must test for null first or it will throw.
            return null;
        }

        public void RegisterServices(IContainerBuilder builder)
        {
            // Consumers resolve these services by concrete class, since no interface is registered
            // for any of them.
            builder.AddScoped<FooterService>();
            builder.AddScoped<HeaderService>();
            builder.AddScoped<HomePageService>();
            builder.AddScoped<GoogleTagManagerService>();
            builder.AddScoped<ContentPageService>();
            builder.AddScoped<HistoryItemService>();
            builder.AddScoped<ValuesItemService>();
            builder.AddScoped<ArticleService>();
            builder.AddScoped<RecipeService>();
            builder.AddScoped<RecipeHowToService>();
            builder.AddScoped<RecipeIngredientService>();
            builder.AddScoped<HeroCarouselItemService>();
            builder.AddScoped<NotFoundService>();
            builder.AddScoped<StoriesService>();
            builder.AddScoped<SitemapService>();
        }
    }
}
