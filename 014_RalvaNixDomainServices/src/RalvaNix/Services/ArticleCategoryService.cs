/*
 * Builds, for each article category the repository returns under a node alias path, a pair of that
 * category and its articles. Categories are read once; then each category makes its own article
 * lookup, limited to articles whose parent node is that category's node.
 */
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Data.NestedSet;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    public class ArticleCategoryService
    {
        private readonly IArticleCategoryRepository articleCategoryRepository;
        private readonly IArticleRepository articleRepository;

        public ArticleCategoryService(IArticleCategoryRepository articleCategoryRepository, IArticleRepository articleRepository)
        {
            this.articleCategoryRepository = articleCategoryRepository;
            this.articleRepository = articleRepository;
        }

        public List<ArticleCategoryAggregate> GetArticleCategoriesByNodeAliasPath(int siteId, string culture, string nodeAliasPath, int initialLoad)
        {
            // ToList runs the category query once here, so the projection below works over a fixed
            // list.
            var articleCategories = this.articleCategoryRepository.GetArticleCategoriesByNodeAliasPath(siteId, culture, nodeAliasPath).ToList();
            // The outer ToList forces the projection, so all per-category article reads happen
            // before this method returns.
            return articleCategories.Select(x=>new ArticleCategoryAggregate{
                ArticleCategory = x,
                Articles = this.articleRepository.GetListedDataSortedByPublishDate(siteId,culture,0,initialLoad, y=>y.NodeParentId == x.NodeId)
            }).ToList();
        }
    }
}
