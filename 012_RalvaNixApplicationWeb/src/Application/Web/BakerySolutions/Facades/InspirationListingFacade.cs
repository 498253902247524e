/*
 * Serves the inspiration listing pages, which come in two kinds: recipe listings and business
 * insight listings. It finds the listing page for a class in the current site and culture, then
 * builds the URL and the pair of tab links. Paged items are routed to RecipeFacade or
 * BusinessInsightFacade according to the class name. Tab mapping relies on AutoMapper, with the
 * UrlFacade and the active class passed in through the mapping options.
 */
namespace RalvaNix.Application.Web.BakerySolutions.Facades {
    using AutoMapper;
    using global::RalvaNix.Application.Web.BakerySolutions.Models.General;
    using global::RalvaNix.Application.Web.BakerySolutions.Models.Pages;
    using global::RalvaNix.Domain;
    using global::RalvaNix.Domain.BakerySolutions.Pages;
    using global::RalvaNix.Domain.Common;
    using global::RalvaNix.Domain.Services.BakerySolutions.Services;
    using global::RalvaNix.Application.Web.Facades;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class InspirationListingFacade {
        public const int NumberOfListingItems = 12;

        private readonly SiteFacade siteFacade;
        private readonly InspirationListingService inspirationListingService;
        private readonly UrlFacade urlFacade;
        private readonly RecipeFacade recipeFacade;
        private readonly BusinessInsightFacade businessInsightFacade;
        private readonly IMapper mapper;

        public InspirationListingFacade(SiteFacade siteFacade, InspirationListingService inspirationListingService,
            UrlFacade urlFacade, RecipeFacade recipeFacade, BusinessInsightFacade businessInsightFacade, IMapper mapper) {
            this.siteFacade = siteFacade;
            this.inspirationListingService = inspirationListingService;
            this.urlFacade = urlFacade;
            this.recipeFacade = recipeFacade;
            this.businessInsightFacade = businessInsightFacade;
            this.mapper = mapper;
        }

        public InspirationListing GetInspirationListing(int documentId) {
            return this.inspirationListingService.GetInspirationListing(documentId);
        }

        /// <summary>
        /// Returns an empty string rather than null when the current site and culture have no
        /// listing page for className.
        /// </summary>
        public string GetInspirationListingPageUrl(string className) {
            var currentSiteId = this.siteFacade.GetCurrentSiteId();
            var currentCultureCode = this.siteFacade.GetCurrentCulture();

            var listingPage = this.inspirationListingService.GetInspirationListing(currentSiteId, currentCultureCode, className);

            if (listingPage == null) {
                return string.Empty;
            }

            return this.urlFacade.GetUrl(listingPage.Url);
        }

        /// <summary>
        /// Builds two tabs, recipe first and business insight second. Each tab is mapped from its
        /// listing page.
        /// </summary>
        public IEnumerable<LinkViewModel> PrepareListingTabs(InspirationListing currentDocument) {
            var currentSiteId = this.siteFacade.GetCurrentSiteId();
            var currentCultureCode = this.siteFacade.GetCurrentCulture();

            var tabItems = new List<LinkViewModel>();

            // When the current document already lists recipes, it is reused instead of being
            // looked up again.
            var recipeListingPage = currentDocument.ListingForClass == ClassNames.BakerySolutionsRecipeDetail
                ? currentDocument
                : this.inspirationListingService.GetInspirationListing(currentSiteId, currentCultureCode, ClassNames.BakerySolutionsRecipeDetail);

            // The UrlFacade and the active document's ListingForClass go into opts.Items under
            // their names. The mapping reads them from there, since neither is part of the source
            // object.
            tabItems.Add(this.mapper.Map<LinkViewModel>(recipeListingPage, opts => {
                opts.Items[nameof(UrlFacade)] = this.urlFacade;
                opts.Items[nameof(currentDocument.ListingForClass)] = currentDocument.ListingForClass;
            }));


            // The same reuse-or-lookup rule applies to the business insight tab.
            var businessInsightListingPage = currentDocument.ListingForClass == ClassNames.BakerySolutionsBusinessInsight
                ? currentDocument
                : this.inspirationListingService.GetInspirationListing(currentSiteId, currentCultureCode, ClassNames.BakerySolutionsBusinessInsight);

            tabItems.Add(this.mapper.Map<LinkViewModel>(businessInsightListingPage, opts => {
                opts.Items[nameof(UrlFacade)] = this.urlFacade;
                opts.Items[nameof(currentDocument.ListingForClass)] = currentDocument.ListingForClass;
            }));

            // Tabs that mapped to null are dropped, for example when no listing page exists for
            // one class. Where is lazy, so the filter runs each time the result is enumerated.
            return tabItems.Where(i => i != null);
        }

        /// <summary>
        /// Returns null when the current site and culture have no listing page for className.
        /// Otherwise that page's NodeId becomes the parent node for the items.
        /// </summary>
        public PagedData<InspirationListingItemViewModel> GetPagedItemsByCurrentTab(int pageSize, int currentPage, string className) {

            var currentSiteId = this.siteFacade.GetCurrentSiteId();
            var currentCultureCode = this.siteFacade.GetCurrentCulture();

            var listingPage = this.inspirationListingService.GetInspirationListing(currentSiteId, currentCultureCode, className);

            if (listingPage == null) {
                return null;
            }

            return this.GetPagedItemsByCurrentTab(listingPage.NodeId, pageSize, currentPage, className);
        }

        /// <summary>
        /// Only the recipe and business insight class names are supported. Any other value,
        /// including null, falls through to the exception.
        /// </summary>
        public PagedData<InspirationListingItemViewModel> GetPagedItemsByCurrentTab(int parentNodeId, int pageSize, int currentPage, string className) {
            if (className == ClassNames.BakerySolutionsRecipeDetail) {
                return this.recipeFacade.GetPaginatedInspirationItems(parentNodeId, pageSize, currentPage);
            }

            if (className == ClassNames.BakerySolutionsBusinessInsight) {
                return this.businessInsightFacade.GetPaginatedInspirationItems(parentNodeId, pageSize, currentPage);
            }

            // Throws NotImplementedException with the class name in the message.
            throw new NotImplementedException(@"The inspiration items for class " + className + " not found!");
        }
    }
}
