/*
 * Loads the services content for one page node, scoped to the current site and culture taken from
 * SiteFacade.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;
using System;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class ServicesFacade
    {
        private readonly ServicesService servicesService;

        private readonly SiteFacade siteFacade;

        public ServicesFacade(ServicesService servicesService, SiteFacade siteFacade)
        {
            this.servicesService = servicesService;
            this.siteFacade = siteFacade;
        }

        public ServicesAggregate GetServices(Guid nodeGuid)
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();

            // The node GUID is combined with the current site id and culture. The culture is used
            // as SiteFacade returns it, and the aggregate is returned unchanged.
            return servicesService.GetServicesByNodeGuid(siteId, culture, nodeGuid);
        }

    }
}
