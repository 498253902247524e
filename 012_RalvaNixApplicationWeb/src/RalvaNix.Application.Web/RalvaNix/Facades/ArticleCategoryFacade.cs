/*
 * Gets article categories for a node alias path within the current site and culture. Both are read
 * from SiteFacade on every call and passed on to ArticleCategoryService.
 */
using System.Collections.Generic;

using Jalvetix.Common.Utils;

using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class ArticleCategoryFacade
    {
        private readonly ArticleCategoryService articleCategoryService;
        private readonly SiteFacade siteFacade;

        public ArticleCategoryFacade(ArticleCategoryService articleCategoryService, SiteFacade siteFacade)
        {
            this.articleCategoryService = articleCategoryService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// initialLoad goes to the service unchanged, placed after siteId, cultureAlias and the
        /// alias path.
        /// </summary>
        public List<ArticleCategoryAggregate> GetArticleCategoriesByNodeAliasPath(string nodeAliasPath, int initialLoad)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var cultureAlias = this.siteFacade.GetCurrentCulture();

            return this.articleCategoryService.GetArticleCategoriesByNodeAliasPath(siteId, cultureAlias, nodeAliasPath, initialLoad);
        }
    }
}
