/*
 * Reads article categories from the repository and filters them in the query for one category or
 * for a site's categories in a given culture.
 */
using RalvaNix.Domain.Abstractions.Repositories.Articles;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Services.Articles
{
    public class ArticleCategoryService
    {
        private IArticleCategoryRepository articleCategoryRepository;

        public ArticleCategoryService(IArticleCategoryRepository articleCategoryRepository)
        {
            this.articleCategoryRepository = articleCategoryRepository;
        }

        public Domain.Articles.ArticleCategory GetArticleCategoryById(string categoryId, string culture)
        {
            // Both the id and the culture must match exactly; with no match the result is null
            // rather than an exception.
            return this.articleCategoryRepository.GetAll().FirstOrDefault(x => x.Id == categoryId && x.Culture == culture);
        }
        public IEnumerable<Domain.Articles.ArticleCategory> GetArticleCategories(int siteId, string culture)
        {
            // Sorted ascending by Order; the filtering and sorting run only when the caller
            // enumerates the result.
            return this.articleCategoryRepository.GetAll().Where(x => x.Culture == culture && x.SiteId == siteId).OrderBy(x => x.Order);
        }
    }
}
