/*
 * Lists the category items under a node alias path for the current site and culture, both taken
 * from SiteFacade, and leaves the query to CategoriesItemService.
 */
using System.Collections.Generic;

using Jalvetix.Common.Utils;

using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class CategoriesItemFacade
    {
        private readonly CategoriesItemService categoriesItemService;
        private readonly SiteFacade siteFacade;

        public CategoriesItemFacade(CategoriesItemService categoriesItemService, SiteFacade siteFacade)
        {
            this.categoriesItemService = categoriesItemService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// The sequence from the service is returned as it is, without being copied or materialized
        /// in this method.
        /// </summary>
        public IEnumerable<CategoriesItem> GetCategoriesItemsByNodeAliasPath(string nodeAliasPath)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var cultureAlias = this.siteFacade.GetCurrentCulture();

            return this.categoriesItemService.GetCategoriesItemsByNodeAliasPath(siteId, cultureAlias, nodeAliasPath);
        }
    }
}
