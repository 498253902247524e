/*
 * Builds the search results page model from two independent paged searches: products and content
 * pages. Each search returns 16 hits per page. The two paginations are merged into one page strip,
 * and each link in it carries a page number for both searches. Results are mapped to view models
 * with UrlFacade supplied through the mapping Items, and labels come from SiteFacade resource
 * strings.
 */
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.SearchResult;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using RalvaNix.Domain;
using RalvaNix.Domain.Products;
using RalvaNix.Domain.Services.Products;
using RalvaNix.Domain.Services.Search;
using System.Collections.Generic;
using System.Web;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
    public class SearchResultFacade
    {
        #region Fields

        private readonly SearchService searchService;
        private readonly ProductService productService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        #endregion Fields

        #region Constructors

        public SearchResultFacade(SearchService searchService, ProductService productService, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
        {
            this.searchService = searchService;
            this.productService = productService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Lists the page classes the non-product search covers, and builds a new array on every
        /// read.
        /// </summary>
        public string[] ClassNames
        {
            get
            {
                return new string[]
                {
                    global::RalvaNix.Domain.ClassNames.ZalrenexContentPage,
                    global::RalvaNix.Domain.ClassNames.ZalrenexArticle,
                    global::RalvaNix.Domain.ClassNames.ZalrenexProductCatalogue,
                };
            }
        }

        /// <summary>
        /// Page sizes for the product and page searches. They are fixed and passed to both searches
        /// as the page size.
        /// </summary>
        public int NumberOfProducts { get { return 16; } }

        public int NumberOfItems { get { return 16; } }

        #endregion Properties

        #region Methods

        public SearchResultViewModel GetSearchResult(string searchTerm, int productsPage, int itemsPage, string culture)
        {
            var products = productService.SearchWithPagination(searchTerm, "Zalrenex.Products", "Zalrenex.ProductTexts", culture, productsPage, NumberOfProducts);
            var others = searchService.SearchPagesWhithPagination(searchTerm, "Zalrenex.Pages", ClassNames, culture, itemsPage, NumberOfItems);

            var baseUrl = urlFacade.GetSearchUrl();

            // The highlighted page is the larger of the two requested page numbers, since links
            // built below always move both numbers together up to each list's last page.
            var actualPage = productsPage > itemsPage ? productsPage : itemsPage;

            // The strip is as long as the longer of the two result sets. If both report zero
            // pages, the loop below adds no items.
            var numberOfPages = products.Pagination.Pages > others.Pagination.Pages ?
                products.Pagination.Pages :
                others.Pagination.Pages;

            var pagination = new List<SearchResultPaginationItemViewModel>();

            for (int i = 1; i < numberOfPages + 1; i++)
            {
                // Each page number is clamped to that list's last page. For example, with 2
                // product pages and 5 item pages, link 4 carries productsPage=2 and itemsPage=4,
                // so the shorter list keeps showing its last page.
                var productPage = i > products.Pagination.Pages ? products.Pagination.Pages : i;
                var othersPage = i > others.Pagination.Pages ? others.Pagination.Pages : i;

                var item = new SearchResultPaginationItemViewModel()
                {
                    Id = i.ToString(),
                    IsActive = i == actualPage,
                    Page = i,
                    Url = $"{baseUrl}?search={HttpUtility.UrlEncode(searchTerm)}&productsPage={productPage}&itemsPage={othersPage}"
                };

                pagination.Add(item);
            }

            var viewModel = new SearchResultViewModel()
            {
                ComponentSettings = new ComponentSettings()
                {
                    AnchorId = "serp",
                },
                Localization = new Dictionary<string, string>()
                {
                    { "serp/others/noResults", siteFacade.GetResourceString("zalrenex.others.noresults") },
                    { "serp/others/title", siteFacade.GetResourceString("zalrenex.serp.others.title") },
                    { "serp/products/new", siteFacade.GetResourceString("zalrenex.newTag") },
                    { "serp/products/noResults", siteFacade.GetResourceString("zalrenex.serp.products.noresults") },
                    { "serp/products/title", siteFacade.GetResourceString("zalrenex.serp.products.title") },
                    { "serp/search", siteFacade.GetResourceString("zalrenex.serp.search") },
                    { "serp/search/placeholder", siteFacade.GetResourceString("zalrenex.serp.search.placeholder") },
                    { "serp/searchResultsFor", siteFacade.GetResourceString("zalrenex.serp.searchresultsfor") },
                    { "serp/searchTitle", siteFacade.GetResourceString("zalrenex.serp.searchtitle") },
                },
                SearchValue = searchTerm,
                Products = mapper.Map<IEnumerable<SearchResultProductViewModel>>(products.Data, op =>
                {
                    // Only UrlFacade is put into Items for the two result maps.
                    op.Items["UrlFacade"] = urlFacade;
                }),
                Others = mapper.Map<IEnumerable<SearchResultItemViewModel>>(others.Data, op =>
                {
                    op.Items["UrlFacade"] = urlFacade;
                }),
                Pagination = pagination,
                Url = urlFacade.GetSearchUrl(),
                SerpParameter = "search"
            };

            return viewModel;
        }

        #endregion Methods
    }
}
