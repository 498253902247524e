/*
 * Fetches the brands aggregate for a node GUID in the current culture, which is read from
 * SiteFacade, and delegates to BrandsService.
 */
using System;

using Jalvetix.Common.Utils;

using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class BrandsFacade
    {
        private readonly BrandsService brandsService;
        private readonly SiteFacade siteFacade;

        public BrandsFacade(BrandsService brandsService, SiteFacade siteFacade)
        {
            this.brandsService = brandsService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Only the culture is added and the site id is never read; the arguments go GUID first,
        /// then culture.
        /// </summary>
        public BrandsAggregate GetBrandsByNodeGuid(Guid nodeGuid)
        {
            var cultureAlias = this.siteFacade.GetCurrentCulture();

            return this.brandsService.GetBrandsByNodeGuid(nodeGuid, cultureAlias);
        }
    }
}
