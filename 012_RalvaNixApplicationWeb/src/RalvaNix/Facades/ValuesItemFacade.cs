/*
 * Returns the values items under a node alias path, limited to the current site and culture taken
 * from SiteFacade.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class ValuesItemFacade
    {
        private readonly ValuesItemService valuesItemService;
        private readonly SiteFacade siteFacade;

        public ValuesItemFacade(ValuesItemService valuesItemService, SiteFacade siteFacade)
        {
            this.siteFacade = siteFacade;
            this.valuesItemService = valuesItemService;
        }

        /// <summary>
        /// The alias path is forwarded unchanged. Site id and culture are read at call time, with
        /// no default-culture fallback. The enumerable the service returns is handed back as is,
        /// without being materialized.
        /// </summary>
        public IEnumerable<ValuesItem> GetValuesItemsByNodeAliasPath(string nodeAliasPath)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();

            return this.valuesItemService.GetValuesItemsByNodeAliasPath(siteId, culture, nodeAliasPath);
        }
    }
}
