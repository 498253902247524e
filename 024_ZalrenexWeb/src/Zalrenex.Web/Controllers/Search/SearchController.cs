/*
 * Renders the search results page. Index sets missing product and item page numbers to 1, asks the
 * search result facade for results in the given culture, and uses the raw search text as the
 * page's meta title.
 */
using System;
using System.Web.Mvc;
using RalvaNix.Application.Web.Controllers;
using RalvaNix.Application.Web.Products.Facades;
using RalvaNix.Domain.Products;
using RalvaNix.Application.Web.Zalrenex.Facades;
using Zalrenex.Web.Models.Search;

namespace Zalrenex.Web.Controllers.Search
{
    public class SearchController : Controller
    {
        private readonly SearchResultFacade searchResultFacade;

        public SearchController(SearchResultFacade searchResultFacade)
        {
            this.searchResultFacade = searchResultFacade;
        }

        public ViewResult Index(string search, int? productsPage, int? itemsPage, string cultureInfoName)
        {
            // The two result lists are paged on their own, so each keeps a separate page index.
            var productPageIndex = productsPage ?? 1;
            var itemPageIndex = itemsPage ?? 1;

            var viewModel = new SearchResultPageViewModel()
            {
                MetaTitle = search,
                SearchResult = this.searchResultFacade.GetSearchResult(search, productPageIndex, itemPageIndex, cultureInfoName)
            };

            return View(viewModel);
        }
    }
}
