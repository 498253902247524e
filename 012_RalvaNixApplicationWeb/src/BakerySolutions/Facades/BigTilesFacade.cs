/*
 * Resolves the big-tiles aggregate for a content node in the visitor's current culture: it asks
 * SiteFacade for the culture and passes it, with the node GUID, to BigTilesService.
 */
using System;
using RalvaNix.Domain.Services.BakerySolutions.Services;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.BakerySolutions.Pages;

namespace RalvaNix.Application.Web.BakerySolutions.Facades {
    public class BigTilesFacade {
        private readonly BigTilesService bigTilesService;
        private readonly SiteFacade siteFacade;

        public BigTilesFacade(BigTilesService bigTilesService, SiteFacade siteFacade) {
            this.bigTilesService = bigTilesService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// The culture is read on every call, so the result follows whatever culture SiteFacade
        /// reports at call time.
        /// </summary>
        public BigTilesAggregate GetBigTilesByNodeGuid(Guid nodeGuid) {
            var currentCulture = siteFacade.GetCurrentCulture();
            return bigTilesService.GetBigTilesByNodeGuid(nodeGuid, currentCulture);
        }
    }
}
