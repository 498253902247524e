/*
 * Fetches the business units aggregate for a node GUID, limited to the current site id and culture
 * that SiteFacade supplies on each call.
 */
using System;

using Jalvetix.Common.Utils;

using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class BusinessUnitsFacade
    {
        private readonly BusinessUnitsService businessUnitsService;
        private readonly SiteFacade siteFacade;

        public BusinessUnitsFacade(BusinessUnitsService businessUnitsService, SiteFacade siteFacade)
        {
            this.businessUnitsService = businessUnitsService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Site and culture are read fresh on every call and passed ahead of the GUID, which is the
        /// reverse of BrandsFacade's argument order.
        /// </summary>
        public BusinessUnitsAggregate GetBusinessUnitsByNodeGuid(Guid nodeGuid)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var cultureAlias = this.siteFacade.GetCurrentCulture();

            return this.businessUnitsService.GetBusinessUnitsByNodeGuid(siteId, cultureAlias, nodeGuid);
        }
    }
}
