/*
 * Holds pure LINQ helpers over an article list for an overview page: collecting tag filters,
 * filtering by visibility and selected tags, and paging. Each method uses Guard.Null to reject a
 * null article list and returns a lazily evaluated sequence.
 */
namespace RalvaNix.Domain.Services.Zalrenex.Services
{
    using System.Collections.Generic;
    using System.Linq;
    using Jalvetix.Common.Entity;
    using global::RalvaNix.Domain.Zalrenex.Pages.Article;
    using static Jalvetix.Common.Utils.Guard;

    public class OverviewService
    {
        public const string ItemKey = "OverviewService";

        public IEnumerable<PageTag> GetOverviewFilters(IEnumerable<ArticleAggregate> articles)
        {
            Null(() => articles);

            // Duplicates are removed with PageTag's default equality comparer.
            return articles
                        .SelectMany(x => x.PageTags)
                        .Distinct();
        }

        public IEnumerable<ArticleAggregate> GetOverviewItems(IEnumerable<ArticleAggregate> articles, int offset, int limit)
        {
            Null(() => articles);

            // An offset past the end gives an empty result. For example, 10 articles with offset 8
            // and limit 5 give the last 2.
            return articles
                       .Skip(offset)
                       .Take(limit);
        }

        public IEnumerable<ArticleAggregate> GetOverviewArticles(IEnumerable<ArticleAggregate> articles, IEnumerable<string> selectedFilterIds)
        {
            Null(() => articles);

            // Hidden articles are always dropped. A null selectedFilterIds turns off tag
            // filtering, while an empty list excludes every article, because an article is kept
            // only if one of its tags' IdPretty is selected.
            return articles
                       .Where(x => !x.Article.IsHidden &&
                       (selectedFilterIds == null || x.PageTags.Any(y => selectedFilterIds.Any(z => z == y.IdPretty))));
        }
    }
}
