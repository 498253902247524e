/*
 * Registers the bakery-solutions domain services with the dependency container under the
 * IApplicationModule contract, adding each as a scoped service so one instance is shared within a
 * scope. The module contributes no AutoMapper profiles.
 */
using System;
using System.Collections.Generic;
using RalvaNix.Domain.Services.BakerySolutions.Services;
using RalvaNix.Domain.Services.BusinessType;
using RalvaNix.Domain.Services.BakerySolutions.Services.Forms;
using Jalvetix.Common;

namespace RalvaNix.Domain.Services.BakerySolutions
{
    public class DomainServicesModule : IApplicationModule
    {
        /// <summary>
        /// Supplies no profile types: the result is null, not an empty sequence, so code that
        /// enumerates it has to handle null.
        /// </summary>
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            return null;
        }

        /// <summary>
        /// Each service is added under its own concrete class as the only type argument, with no
        /// separate interface type named.
        /// </summary>
        public void RegisterServices(IContainerBuilder builder)
        {
            builder.AddScoped<BigTilesService>();
            builder.AddScoped<BrandsService>();
            builder.AddScoped<BusinessInsightService>();
            builder.AddScoped<BusinessTypeService>();
            builder.AddScoped<BusinessTypeHomePageService>();
            builder.AddScoped<ConceptService>();
            builder.AddScoped<ContentCarouselItemService>();
            builder.AddScoped<EntryPageService>();
            builder.AddScoped<GalleryService>();
            builder.AddScoped<HeaderService>();
            builder.AddScoped<HeroCarouselItemService>();
            builder.AddScoped<HighlightCardsService>();           
            builder.AddScoped<BigTilesService>();
            builder.AddScoped<ProductListingService>();
            builder.AddScoped<ProductDetailsService>();
            builder.AddScoped<IconService>();            
            builder.AddScoped<BrandCodebookItemService>();
            builder.AddScoped<NotFoundPageService>();
            builder.AddScoped<RecipeDetailService>();
            builder.AddScoped<InspirationListingService>();
            builder.AddScoped<ContactFormItemService>();
        }
    }
}
