/*
 * Resolves the brands aggregate for a content node in the current culture: it reads the culture
 * from SiteFacade and passes it, with the node GUID, to BrandsService.
 */
using System;
using RalvaNix.Domain.Services.BakerySolutions.Services;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.BakerySolutions.Pages;

namespace RalvaNix.Application.Web.BakerySolutions.Facades {
    public class BrandsFacade {
        private readonly BrandsService brandsService;
        private readonly SiteFacade siteFacade;

        public BrandsFacade(BrandsService brandsService, SiteFacade siteFacade) {
            this.brandsService = brandsService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// The culture is fetched per call and not cached, so it always matches SiteFacade's
        /// current answer.
        /// </summary>
        public BrandsAggregate GetBrandsByNodeGuid(Guid nodeGuid) {
            var currentCulture = siteFacade.GetCurrentCulture();
            return brandsService.GetBrandsByNodeGuid(nodeGuid, currentCulture);
        }
    }
}
