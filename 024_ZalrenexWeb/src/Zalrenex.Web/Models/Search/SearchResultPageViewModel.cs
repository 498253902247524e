/*
 * Page model wrapping the search result view model.
 */
using RalvaNix.Application.Web.Zalrenex.Models.SearchResult;

namespace Zalrenex.Web.Models.Search
{
    public class SearchResultPageViewModel: BasePageViewModel
    {
        public SearchResultViewModel SearchResult { get; set; }
    }
}
