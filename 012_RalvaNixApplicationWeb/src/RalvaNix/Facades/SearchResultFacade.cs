/*
 * Runs a page search in the current culture, restricted to three page class names and the
 * "RalvaNix.Pages" argument, and returns one page of results as ListedData.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.Search;
using RalvaNix.Domain.Services.Search;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class SearchResultFacade
    {
        private readonly SearchService searchService;

        private readonly SiteFacade siteFacade;

        public SearchResultFacade(SearchService searchService, SiteFacade siteFacade)
        {
            this.searchService = searchService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// global:: is needed because inside namespace RalvaNix.Application.Web.RalvaNix the name
        /// RalvaNix would bind to that nested namespace. A new array is built on every access.
        /// </summary>
        public string[] ClassNames => new[] { global::RalvaNix.Domain.ClassNames.RalvaNixHomePage, global::RalvaNix.Domain.ClassNames.RalvaNixContentPage, global::RalvaNix.Domain.ClassNames.RalvaNixArticle };

        /// <summary>
        /// The search term, offset and limit go to the service unchanged, alongside the current
        /// culture. The culture has no default fallback.
        /// </summary>
        public ListedData<SearchResultPageItem> GetSearchResults(string searchTerm, int offset, int limit)
        {
            var culture = siteFacade.GetCurrentCulture();

            var searchResults = searchService.SearchPages(searchTerm, "RalvaNix.Pages", this.ClassNames, culture, offset, limit);

            return searchResults;
        }
    }
}
