/*
 * Returns the history items found under a node alias path, limited to the current site and culture
 * from SiteFacade.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class HistoryItemFacade
    {
        private readonly HistoryItemService historyItemService;
        private readonly SiteFacade siteFacade;

        public HistoryItemFacade(HistoryItemService historyItemService, SiteFacade siteFacade)
        {
            this.historyItemService = historyItemService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// The alias path reaches the service unchanged, with no validation. The culture has no
        /// default fallback. The service's sequence is returned directly, without copying it.
        /// </summary>
        public IEnumerable<HistoryItem> GetHistoryItemsByNodeAliasPath(string nodeAliasPath)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();

            return this.historyItemService.GetHistoryItemsByNodeAliasPath(siteId, culture, nodeAliasPath);
        }
    }
}
