/*
 * Search results widget model holding the SerpParameter, the searched value, a Url and the
 * pagination entries. The results are split into products and other hits, and the base class adds
 * the shared component settings and localization.
 */
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;

namespace RalvaNix.Application.Web.Zalrenex.Models.SearchResult
{
    public class SearchResultViewModel: BaseWidgetViewModel
    {
        public string SerpParameter { get; set; }
        public string SearchValue { get; set; }
        public string Url { get; set; }
        public System.Collections.Generic.IEnumerable<SearchResultPaginationItemViewModel> Pagination { get; set; }
        public System.Collections.Generic.IEnumerable<SearchResultProductViewModel> Products { get; set; }
        public System.Collections.Generic.IEnumerable<SearchResultItemViewModel> Others { get; set; }
    }
}
