/*
 * Returns the management team items under a node alias path, limited to the current site and
 * culture provided by SiteFacade.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class ManagementTeamItemFacade
    {
        private readonly ManagementTeamItemService managementTeamItemService;
        private readonly SiteFacade siteFacade;

        public ManagementTeamItemFacade(ManagementTeamItemService managementTeamItemService, SiteFacade siteFacade)
        {
            this.managementTeamItemService = managementTeamItemService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// The path is passed through unchanged, with no null or format check. Site id and culture
        /// are read fresh on each call. The service's sequence is returned directly, so enumeration
        /// happens wherever the caller consumes it.
        /// </summary>
        public IEnumerable<ManagementTeamItem> GetManagementTeamItemsByNodeAliasPath(string nodeAliasPath)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();

            return this.managementTeamItemService.GetManagementTeamItemsByNodeAliasPath(siteId, culture, nodeAliasPath);
        }
    }
}
