/*
 * Builds the related-articles block in three variants that differ only in where the articles come
 * from: the current page's node, a product category id, or a store external id. All three share
 * the same localization strings and the same "all articles" link to the article list page. Each
 * article source maps its results to teaser models through AutoMapper, with the URL facade in the
 * mapping Items. Site id and culture are read again in every helper rather than shared between
 * them.
 */
using System.Collections.Generic;
using AutoMapper;
using RalvaNix.Application.Models.Articles;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.Articles;
using RalvaNix.Domain.Pages;
using RalvaNix.Application.Web.Extensions;
using RalvaNix.Domain.Services.Pages;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class RelatedArticlesFacade
    {
        private readonly ArticleService articleService;
        private readonly PageService<ArticleListPage> articleListPageService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public RelatedArticlesFacade(
            ArticleService articleService,
            PageService<ArticleListPage> articleListPageService,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            IMapper mapper)
        {
            this.articleService = articleService;
            this.articleListPageService = articleListPageService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public RelatedArticlesModel GetRelatedArticles()
        {
            var model = new RelatedArticlesModel
            {
                Articles = PrepareArticles(),
                Localization = PrepareLocalization(),
                Url = PrepareUrl()
            };

            return model;
        }

        public RelatedArticlesModel GetRelatedArticlesByProductCategoryId(int productCategoryId)
        {
            var model = new RelatedArticlesModel
            {
                Articles = PrepareArticlesForProductCategory(productCategoryId),
                Localization = PrepareLocalization(),
                Url = PrepareUrl()
            };

            return model;
        }

        public RelatedArticlesModel GetStoreArticles(string storeExternalId)
        {
            var model = new RelatedArticlesModel
            {
                Articles = PrepareArticlesForStore(storeExternalId),
                Localization = PrepareLocalization(),
                Url = PrepareUrl()
            };

            return model;
        }

        /// <summary>
        /// Uses the current page's NodeId, not its DocumentId, to ask the service for articles
        /// related to that node in the current site and culture.
        /// </summary>
        private IEnumerable<ArticleTeaserModel> PrepareArticles()
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();

            var currentPage = urlFacade.GetCurrentPage();

            var articles = articleService.GetRelatedArticles(currentPage.NodeId, siteId, culture);

            var result = mapper.Map<IEnumerable<ArticleTeaserModel>>(articles, opts =>
            {
                opts.Items["UrlFacade"] = urlFacade;
            });

            return result;
        }

        /// <summary>
        /// Passes productCategoryId straight to the service with the current site and culture. The
        /// id is not checked here, so a zero or unknown id gets whatever the service returns.
        /// </summary>
        private IEnumerable<ArticleTeaserModel> PrepareArticlesForProductCategory(int productCategoryId)
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();
            var articles = articleService.GetArticlesByProductCategoryId(productCategoryId, siteId, culture);

            var result = mapper.Map<IEnumerable<ArticleTeaserModel>>(articles, opts =>
            {
                opts.Items["UrlFacade"] = urlFacade;
            });

            return result;
        }

        /// <summary>
        /// Forwards storeExternalId exactly as given, including null or empty values, together with
        /// the current site and culture.
        /// </summary>
        private IEnumerable<ArticleTeaserModel> PrepareArticlesForStore(string storeExternalId)
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();
            var articles = articleService.GetArticlesByStoreExternalId(storeExternalId, siteId, culture);

            var result = mapper.Map<IEnumerable<ArticleTeaserModel>>(articles, opts =>
            {
                opts.Items["UrlFacade"] = urlFacade;
            });

            return result;
        }

        /// <summary>
        /// Resource keys use the fixed "dorbebex." prefix, while the dictionary keys are the
        /// front-end names. Each call reads the strings afresh.
        /// </summary>
        private Dictionary<string, string> PrepareLocalization()
        {
            var localization = new Dictionary<string, string>
            {
                { "relatedArticles/allArticles", siteFacade.GetResourceString("dorbebex.allarticles") },
                { "relatedArticles/readMore", siteFacade.GetResourceString("dorbebex.readmore") },
                { "relatedArticles/title", siteFacade.GetResourceString("dorbebex.relatedarticlestitle") }
            };

            return localization;
        }

        /// <summary>
        /// Looks up the article list page for the current site and culture and turns its stored
        /// URL, through urlFacade.GetUrl, into the link under the "all" key.
        /// </summary>
        private Dictionary<string, string> PrepareUrl()
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();

            var page = articleListPageService.GetPage(siteId, culture);

            var url = new Dictionary<string, string>
            {
                { "all", urlFacade.GetUrl(page.Url) }
            };

            return url;
        }
    }
}
