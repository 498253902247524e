/*
 * Pairs one article category with its articles, which are wrapped in ListedData of Article.
 */
using RalvaNix.Domain.Common;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class ArticleCategoryAggregate
    {
        public ArticleCategory ArticleCategory { get; set; }

        public ListedData<Article> Articles { get; set; }
    }
}
