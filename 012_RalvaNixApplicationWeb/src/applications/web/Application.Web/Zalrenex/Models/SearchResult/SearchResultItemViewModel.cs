/*
 * Holds one search hit's id, title, category and URL, all as strings.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models.SearchResult
{
    public class SearchResultItemViewModel
    {
        public string Id { get; set; }

        public string Title { get; set; }

        public string Category { get; set; }

        public string Url { get; set; }
    }
}
