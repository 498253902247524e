namespace RalvaNix.Application.Web.Calrator.Facades
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Hosting;
    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Domain.Common;
    using global::RalvaNix.Domain.Calrator.Pages;
    using global::RalvaNix.Domain.Services.Calrator.Services;

    /// <summary>
    /// The News item facade.
    /// </summary>
    public class ArticleFacade
    {
        private readonly ArticleService articleService;
        private readonly SiteFacade siteFacade;

        /// <summary>
        /// Initializes a new instance of the <see cref="ArticleFacade"/> class.
        /// </summary>
        /// <param name="newsItemService">The Article service.</param>
        /// <param name="siteFacade">The site facade.</param>
        public ArticleFacade(
            ArticleService newsItemService,
            SiteFacade siteFacade)
        {
            this.siteFacade = siteFacade;
            this.articleService = newsItemService;
        }

        /// <summary>
        /// Gets the article.
        /// </summary>
        /// <param name="objectId">The object identifier.</param>
        /// <returns>The <see cref="Article"/>.</returns>
        public Article GetArticle(int objectId)
        {
            // Unlike the other methods here, this lookup is not scoped to the current site or
            // culture; only objectId is passed on.
            return this.articleService.GetArticle(objectId);
        }

        /// <summary>
        /// Gets the news items.
        /// </summary>
        /// <returns>The collection of news items.</returns>
        public IEnumerable<Article> GetAllArticles()
        {
            // Site and culture are read on every call rather than stored, so one instance follows
            // whatever SiteFacade reports at call time.
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            // Null goes as the node alias path, so this method applies no path filter of its own.
            return this.articleService.GetArticlesByNodeAliasPath(siteId, culture, null);
        }

        /// <summary>
        /// Gets the paged data.
        /// </summary>
        /// <param name="page">The page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns>Paged data.</returns>
        public PagedData<Article> GetPagedData(int page, int pageSize)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            // Page and pageSize are passed on without checks; any range rules for them belong to
            // the service.
            return this.articleService.GetPagedData(siteId, culture, page, pageSize);
        }

        /// <summary>
        /// Gets the paged data order by newest first.
        /// </summary>
        /// <param name="page">The page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="nodeId">The page identifier.</param>
        /// <returns>Articles paged data.</returns>
        public PagedData<Article> GetPagedDataOrderedByCreationDate(int page, int pageSize, int nodeId)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            // Newest first by CreationDate. The sort travels as a delegate, so where it runs
            // relative to paging depends on the service.
            return this.articleService.GetPagedDataByNodeId(siteId, culture, page, pageSize, nodeId, o => o.OrderByDescending(i => i.CreationDate));
        }
    }
}
