/*
 * Wraps an Article as a search hit and reports the Page item type, the same type that page hits
 * report.
 */
using RalvaNix.Domain.Articles;

namespace RalvaNix.Domain.Search
{
    public class SearchResultArticleItem : SearchResultItem
    {
        public override SearchResultItemType ItemType => SearchResultItemType.Page;
        public Article Article { get; set; }
    }
}
