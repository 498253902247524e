namespace RalvaNix.Application.Web.Calrator.Facades
{
    using System.Collections.Generic;
    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Domain.Calrator.Pages;
    using global::RalvaNix.Domain.Services.Calrator.Services;

    /// <summary>
    /// The Values items facade.
    /// </summary>
    public class ValuesItemFacade
    {
        private readonly ValuesItemService valuesItemService;
        private readonly SiteFacade siteFacade;

        /// <summary>
        /// Initializes a new instance of the <see cref="ValuesItemFacade"/> class.
        /// </summary>
        /// <param name="valuesItemService">The values item service.</param>
        /// <param name="siteFacade">The site facade.</param>
        public ValuesItemFacade(
            ValuesItemService valuesItemService,
            SiteFacade siteFacade)
        {
            this.siteFacade = siteFacade;
            this.valuesItemService = valuesItemService;
        }

        /// <summary>
        /// Gets the values item by node alias path.
        /// </summary>
        /// <param name="nodeAliasPath">The node alias path.</param>
        /// <returns>Values item collection.</returns>
        public IEnumerable<ValuesItem> GetValuesItemsByNodeAliasPath(string nodeAliasPath)
        {
            // Site and culture come from SiteFacade on each call, so results follow the current
            // site and culture.
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            // NodeAliasPath is passed through unchanged, with no null or empty check here; the
            // service decides how such input is handled.
            return this.valuesItemService.GetValuesItemsByNodeAliasPath(siteId, culture, nodeAliasPath);
        }
    }
}
