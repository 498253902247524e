/*
 * Lists the organisation map items below a parent node, identified by its integer id, for the
 * current site and culture.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class OrganisationMapItemFacade
    {
        private readonly OrganisationMapItemService organisationMapItemService;

        private readonly SiteFacade siteFacade;

        public OrganisationMapItemFacade(OrganisationMapItemService organisationMapItemService, SiteFacade siteFacade)
        {
            this.organisationMapItemService = organisationMapItemService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// This lookup uses an integer parent node id, where the other item facades use an alias
        /// path or a GUID.
        /// </summary>
        public IEnumerable<OrganisationMapItem> GetOrganisationMapItems(int nodeParentId)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();

            // The service result is held in a local variable only to be returned. No filtering,
            // sorting or copying happens here, and the culture has no default fallback.
            var organisationMapItems = this.organisationMapItemService.GetOrganisationMapItems(siteId, culture, nodeParentId);
            return organisationMapItems;
        }
    }
}
