/*
 * Assembles the article list page model for the current site and culture. The list page's title
 * and breadcrumbs come from the page service, the paged category listing comes from the article
 * category facade, and the UI strings come from fixed resource keys.
 */
using System.Collections.Generic;
using RalvaNix.Application.Models.Articles;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Extensions;
using RalvaNix.Domain.Pages;
using RalvaNix.Domain.Services.Pages;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class ArticleListFacade
    {
        private readonly BreadcrumbsFacade breadcrumbsFacade;
        private readonly PageService<ArticleListPage> pageService;
        private readonly ArticleCategoryFacade articleCategoryFacade;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;

        public ArticleListFacade(BreadcrumbsFacade breadcrumbsFacade, PageService<ArticleListPage> pageService, ArticleCategoryFacade articleCategoryFacade, SiteFacade siteFacade, UrlFacade urlFacade)
        {
            this.breadcrumbsFacade = breadcrumbsFacade;
            this.pageService = pageService;
            this.articleCategoryFacade = articleCategoryFacade;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
        }

        /// <summary>
        /// page and pageSize are handed unchanged to GetArticleCategories, which does the paging.
        /// The list page is looked up once per call and supplies both the title and the DocumentId
        /// used for breadcrumbs.
        /// </summary>
        public ArticleListModel GetArticleList(int page, int pageSize)
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();
            var articleListPage = pageService.GetPage(siteId, culture);

            var result = new ArticleListModel
            {
                Title = articleListPage.Title,
                Categories = articleCategoryFacade.GetArticleCategories(page, pageSize),
                
                Localization = PrepareLocalization(),

                // Breadcrumbs
                Breadcrumbs = breadcrumbsFacade.GetBreadcrumbs(articleListPage.DocumentId)
            };

            return result;
        }

        /// <summary>
        /// Dictionary keys are the front-end names. The resource keys use the fixed prefix
        /// "dorbebex." rather than the current site name that ArticleFacade uses, so every site
        /// resolves the same keys.
        /// </summary>
        private Dictionary<string, string> PrepareLocalization()
        {
            var localization = new Dictionary<string, string>
            {
                { "articles/readMore", siteFacade.GetResourceString("dorbebex.readmore") },
                { "articles/showMore", siteFacade.GetResourceString("dorbebex.showmore") },
            };

            return localization;
        }
    }
}
