/*
 * Fetches articles for the web layer: one article by document id, or a page of articles under a
 * parent node within the current site and culture taken from SiteFacade.
 */
using Jalvetix.Common.Utils;

using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class ArticleFacade
    {
        private readonly ArticleService articleService;
        private readonly SiteFacade siteFacade;

        public ArticleFacade(ArticleService articleService, SiteFacade siteFacade)
        {
            this.articleService = articleService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// The document id alone picks the article, so no site or culture is looked up here.
        /// </summary>
        public Article GetArticle(int documentId)
        {
            return this.articleService.GetArticle(documentId);
        }

        /// <summary>
        /// offset and limit are forwarded untouched, so paging bounds are the service's concern,
        /// and the page comes back as ListedData&lt;Article&gt;.
        /// </summary>
        public ListedData<Article> GetArticlesByNodeParentId(int nodeParentId, int offset, int limit)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var cultureAlias = this.siteFacade.GetCurrentCulture();

            return this.articleService.GetArticlesByNodeParentId(siteId, cultureAlias, nodeParentId, offset, limit);
        }
    }
}
