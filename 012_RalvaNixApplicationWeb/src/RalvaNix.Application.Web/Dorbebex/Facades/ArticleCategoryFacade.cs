/*
 * Produces article category models, each pairing a category with one page of its articles, plus a
 * general category built from all articles of the current site and culture. Both public methods
 * resolve site id and culture from SiteFacade and delegate to two private builders. One builder
 * maps a real category through AutoMapper; the other assembles the general category by hand.
 * Offset and limit are passed unchanged to every article query.
 */
using Jalvetix.Common.Utils;
using AutoMapper;
using RalvaNix.Application.Models.Articles;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.Articles;
using System.Collections;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class ArticleCategoryFacade
    {
        private ArticleService articleService;
        private ArticleCategoryService articleCategoryService;
        private SiteFacade siteFacade;
        private UrlFacade urlFacade;
        private IMapper mapper;

        public ArticleCategoryFacade(ArticleService articleService, ArticleCategoryService articleCategoryService, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
        {
            this.articleService = articleService;
            this.articleCategoryService = articleCategoryService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// A null or empty categoryId selects the general category. Any other value is looked up by
        /// id and culture only; the site id is applied later, when its articles are fetched.
        /// </summary>
        public ArticleCategoryModel GetArticleCategory(string categoryId, int offset, int limit)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();

            if (string.IsNullOrEmpty(categoryId))
            {
                return this.PrepareGeneralCategoryModel(siteId, culture, offset, limit);
            }

            var category = this.articleCategoryService.GetArticleCategoryById(categoryId, culture);

            return this.PrepareCategoryModel(category, siteId, culture, offset, limit);            
        }

        /// <summary>
        /// Every category triggers its own paged article query with the same offset and limit.
        /// Three categories therefore cost four article queries, counting the general one, and
        /// paging applies within each category, not across the list.
        /// </summary>
        public IEnumerable<ArticleCategoryModel> GetArticleCategories(int offset, int limit)
        {
            var categories = new List<ArticleCategoryModel>();
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();

            foreach (var category in this.articleCategoryService.GetArticleCategories(siteId, culture))
            {
                var categoryModel = this.PrepareCategoryModel(category, siteId, culture, offset, limit);
                categories.Add(categoryModel);
            }

            var generalCategory = this.PrepareGeneralCategoryModel(siteId, culture, offset, limit);
            // Inserting at index 0 after the loop places the general category first, ahead of the
            // categories in the order the service returned them.
            categories.Insert(0, generalCategory);            

            return categories;
        }

        private ArticleCategoryModel PrepareCategoryModel(Domain.Articles.ArticleCategory category, int siteId, string culture, int offset, int limit)
        {
            Guard.Null(() => category);
            var articles = this.articleService.GetArticlesByCategory(siteId, culture, category.Id, offset, limit);

            // The category is the mapping source, while the article page and UrlFacade ride in
            // Items under the keys "Articles" and "UrlFacade".
            return this.mapper.Map<ArticleCategoryModel>(
                category,
                opts =>
                {
                    opts.Items["UrlFacade"] = this.urlFacade;
                    opts.Items["Articles"] = articles;
                });
        }

        private ArticleCategoryModel PrepareGeneralCategoryModel(int siteId, string culture, int offset, int limit)
        {
            var articles = this.articleService.GetArticles(siteId, culture, offset, limit);

            // Hits takes TotalRecords, the count across all pages, while Items holds only the
            // current page's Data. The API address is requested with null as the category,
            // matching the null or empty id that GetArticleCategory treats as general.
            return new ArticleCategoryModel
            {
                Api = this.urlFacade.GetArticleCategoryApi(null),
                Hits = articles.TotalRecords,
                Items = this.mapper.Map<IEnumerable<ArticleTeaserModel>>(articles.Data, opts => opts.Items["UrlFacade"] = this.urlFacade),
                Title = this.siteFacade.GetResourceString("dorbebex.all")
            };
        }
    }
}
