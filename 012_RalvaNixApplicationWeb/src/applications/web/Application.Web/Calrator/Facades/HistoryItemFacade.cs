namespace RalvaNix.Application.Web.Calrator.Facades
{
    using System.Collections.Generic;
    using System.Web.Hosting;
    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Domain.Calrator.Pages;
    using global::RalvaNix.Domain.Services.Calrator.Services;

    /// <summary>
    /// The History item facade.
    /// </summary>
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
        /// Gets the history item by node alias path.
        /// </summary>
        /// <param name="nodeAliasPath">The node alias path.</param>
        /// <returns>Collection of history items.</returns>
        public IEnumerable<HistoryItem> GetHistoryItemsByNodeAliasPath(string nodeAliasPath)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            return this.historyItemService.GetHistoryItemsByNodeAliasPath(siteId, culture, nodeAliasPath);
        }
    }
}
