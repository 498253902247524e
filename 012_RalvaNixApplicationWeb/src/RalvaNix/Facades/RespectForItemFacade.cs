/*
 * Returns the respect-for items under a node alias path, limited to the current site and culture
 * reported by SiteFacade.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class RespectForItemFacade
    {
        private readonly RespectForItemService respectForItemService;
        private readonly SiteFacade siteFacade;

        public RespectForItemFacade(RespectForItemService respectForItemService, SiteFacade siteFacade)
        {
            this.respectForItemService = respectForItemService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// The path reaches the service unchanged. The culture is the current one with no default
        /// fallback. The service's enumerable is returned directly, without being materialized
        /// here.
        /// </summary>
        public IEnumerable<RespectForItem> GetRespectForItemsByNodeAliasPath(string nodeAliasPath)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();

            return this.respectForItemService.GetRespectForItemsByNodeAliasPath(siteId, culture, nodeAliasPath);
        }
    }
}
