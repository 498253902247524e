/*
 * Connects the BakerySolutions web layer to the host through IApplicationModule.
 * GetAutomapperProfiles hands over the mapping profile types to load, and RegisterServices adds
 * the facades to the container. The two calls share no state.
 */
using System;
using System.Collections.Generic;
using Jalvetix.Common;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.BakerySolutions.Models.General;
using RalvaNix.Application.Web.BakerySolutions.Models.Pages.InspirationListing;
using RalvaNix.Application.Web.BakerySolutions.Facades;

namespace RalvaNix.Application.Web.BakerySolutions
{
    public class ApplicationWebModule : IApplicationModule
    {
        /// <summary>
        /// Returns types rather than instances, so the host creates the three profiles itself. A
        /// profile not listed here is not loaded through this module.
        /// </summary>
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            return new Type[] {
                typeof(LinkViewModelMappingProfile),
                typeof(InspirationListingMappingProfile),
                typeof(ContactFormMappingProfile)
            };
        }

        public void RegisterServices(IContainerBuilder builder)
        {
            RegisterFacades(builder);
        }

        /// <summary>
        /// Adds each facade by its concrete type with no interface, so a consumer must request the
        /// class itself.
        /// </summary>
        private void RegisterFacades(IContainerBuilder builder)
        {
            // A scoped lifetime gives one instance per scope, so facades resolved within the same
            // scope share that instance.
            builder.AddScoped<ProductFacade>();
            builder.AddScoped<ProductListingFacade>();
            builder.AddScoped<ProductDetailsFacade>();
            builder.AddScoped<BigTilesFacade>();
            builder.AddScoped<BrandsFacade>();
            builder.AddScoped<BusinessInsightFacade>();
            builder.AddScoped<BusinessTypeHomePageFacade>();
            builder.AddScoped<ConceptFacade>();
            builder.AddScoped<ContentCarouselItemFacade>();
            builder.AddScoped<EntryPageFacade>();
            builder.AddScoped<GalleryFacade>();
            builder.AddScoped<HeaderFacade>();
            builder.AddScoped<HeroCarouselItemFacade>();
            builder.AddScoped<HighlightCardsFacade>();
            builder.AddScoped<NotFoundPageFacade>();
            builder.AddScoped<RecipeFacade>();
            builder.AddScoped<InspirationListingFacade>();
            builder.AddScoped<SearchResultFacade>();
            builder.AddScoped<CategoryFacade>();
            builder.AddScoped<FormFacade>();
            builder.AddScoped<ContactFacade>();
            builder.AddScoped<ContactFormFacade>();
            builder.AddScoped<NewsletterFacade>();
        }
    }
}
