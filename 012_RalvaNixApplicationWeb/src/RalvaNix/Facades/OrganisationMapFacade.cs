/*
 * Fetches the organisation map content for a node GUID in the current culture through
 * OrganisationMapService.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;
using System;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class OrganisationMapFacade
    {
        private readonly OrganisationMapService organisationMapService;

        private readonly SiteFacade siteFacade;

        public OrganisationMapFacade(OrganisationMapService organisationMapService, SiteFacade siteFacade)
        {
            this.organisationMapService = organisationMapService;
            this.siteFacade = siteFacade;
        }

        public OrganisationMap GetOrganisationMap(Guid nodeGuid)
        {
            var culture = siteFacade.GetCurrentCulture();

            // No site id is passed, so only the culture and node GUID narrow the lookup. Culture
            // comes first, which is the reverse of the flags lookup's order.
            return organisationMapService.GetOrganisationMap(culture, nodeGuid);
        }
    }
}
