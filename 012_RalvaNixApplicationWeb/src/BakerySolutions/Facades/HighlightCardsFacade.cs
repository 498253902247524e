/*
 * Resolves the highlight-cards aggregate for a content node in the current culture: it takes the
 * culture from SiteFacade and hands it, with the node GUID, to HighlightCardsService.
 */
using System;
using RalvaNix.Domain.Services.BakerySolutions.Services;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.BakerySolutions.Pages;

namespace RalvaNix.Application.Web.BakerySolutions.Facades {
    public class HighlightCardsFacade {
        private readonly HighlightCardsService highlightCardsService;
        private readonly SiteFacade siteFacade;

        public HighlightCardsFacade(HighlightCardsService highlightCardsService, SiteFacade siteFacade) {
            this.highlightCardsService = highlightCardsService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// The node GUID is the caller's only input; the culture is read from SiteFacade on every
        /// call.
        /// </summary>
        public HighlightCardsAggregate GetHighlightCardsByNodeGuid(Guid nodeGuid) {
            var currentCulture = siteFacade.GetCurrentCulture();
            return highlightCardsService.GetHighlightCardsByNodeGuid(nodeGuid, currentCulture);
        }
    }
}
