/*
 * Describes one pagination link: its id, URL, page number and whether it is the active page.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models.SearchResult
{
    public class SearchResultPaginationItemViewModel
    {
        public string Id { get; set; }

        public string Url { get; set; }

        public bool IsActive { get; set; }

        public int Page { get; set; }
    }
}
