/*
 * Builds the entry page aggregate for the current site. It passes both the site's default culture
 * and the culture to display, so the service can compare or fall back between the two.
 */
namespace RalvaNix.Application.Web.BakerySolutions.Facades {
    using global::RalvaNix.Domain.Services.BakerySolutions.Services;
    using global::RalvaNix.Domain.BakerySolutions.Pages;
    using global::RalvaNix.Application.Web.Facades;

    public class EntryPageFacade {
        private readonly EntryPageService entryPageService;
        private readonly SiteFacade siteFacade;

        public EntryPageFacade(EntryPageService entryPageService, SiteFacade siteFacade) {
            this.entryPageService = entryPageService;
            this.siteFacade = siteFacade;
        }

        public EntryPageAggregate GetEntryPageData(string forceCurrentCulture) {
            var currentSiteId = this.siteFacade.GetCurrentSiteId();
            // A non-blank forceCurrentCulture overrides the current culture. Null, empty or
            // whitespace-only input falls back to SiteFacade, so "fr-FR" passes through but " "
            // does not.
            var currentCultureCode = !string.IsNullOrWhiteSpace(forceCurrentCulture) ? forceCurrentCulture : this.siteFacade.GetCurrentCulture();
            var defaultCultureCode = this.siteFacade.GetDefaultCulture();

            return this.entryPageService.GetEntryPageData(currentSiteId, defaultCultureCode, currentCultureCode);
        }
    }
}
