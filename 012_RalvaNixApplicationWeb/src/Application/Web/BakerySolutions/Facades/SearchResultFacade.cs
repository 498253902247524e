/*
 * Runs the site search against two sources: content pages of a fixed set of page classes, and
 * product data. Both are scoped to the current culture, and offset and limit are passed through
 * for paging.
 */
namespace RalvaNix.Application.Web.BakerySolutions.Facades {
    using global::RalvaNix.Domain;
    using global::RalvaNix.Domain.Common;
    using global::RalvaNix.Domain.Products;
    using global::RalvaNix.Domain.Search;
    using global::RalvaNix.Domain.Services.Products;
    using global::RalvaNix.Domain.Services.Search;
    using global::RalvaNix.Application.Web.Facades;

    public class SearchResultFacade
    {
        private readonly SearchService searchService;
        private readonly SiteFacade siteFacade;        
        private readonly ProductService productService;

        public SearchResultFacade(
            SearchService searchService,
            SiteFacade siteFacade,
            ProductService productService)
        {
            this.searchService = searchService;
            this.siteFacade = siteFacade;
            this.productService = productService;
        }

        /// <summary>
        /// Each get builds a new array of six class names. They are written fully qualified because
        /// this property's own name hides the Domain.ClassNames type inside the class.
        /// </summary>
        public string[] ClassNames
        {
            get
            {
                return new[]
                {
                    global::RalvaNix.Domain.ClassNames.RalvaNixHomePage,
                    global::RalvaNix.Domain.ClassNames.RalvaNixContentPage,
                    global::RalvaNix.Domain.ClassNames.BakerySolutionsConcept,
                    global::RalvaNix.Domain.ClassNames.BakerySolutionsBusinessInsight,
                    global::RalvaNix.Domain.ClassNames.BakerySolutionsBusinessTypeHomePage,
                    global::RalvaNix.Domain.ClassNames.BakerySolutionsRecipeDetail
                };
            }
        }

        /// <summary>
        /// Only pages of the six classes above are searched, under "BakerySolutions.Pages". The
        /// site id is not passed, only the culture.
        /// </summary>
        public ListedData<SearchResultPageItem> GetSearchResults(string searchTerm, int offset, int limit)
        {
            var cultureCode = this.siteFacade.GetCurrentCulture();

            return this.searchService.SearchPages(searchTerm, "BakerySolutions.Pages", this.ClassNames, cultureCode, offset, limit);
        }

        /// <summary>
        /// Uses the same "BakerySolutions.Products" and "BakerySolutions.ProductTexts" arguments as
        /// the search filter in ProductFacade, but with the caller's offset and limit instead of a
        /// fixed 1000.
        /// </summary>
        public ListedData<Product> GetProductSearchResults(string searchTerm, int offset, int limit)
        {
            var cultureCode = this.siteFacade.GetCurrentCulture();

            return this.productService.Search(searchTerm, "BakerySolutions.Products", "BakerySolutions.ProductTexts", cultureCode, offset, limit);
        }
    }
}
