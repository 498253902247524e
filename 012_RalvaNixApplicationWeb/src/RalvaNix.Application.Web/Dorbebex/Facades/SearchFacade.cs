/*
 * Runs site search across three result sets: articles, products, and other pages limited to a
 * fixed list of page classes. Each result set is mapped to a SearchResultSectionModel through
 * AutoMapper. GetSearchResult queries all three from offset zero with fixed section sizes, and
 * adds a localized title, a dictionary of UI strings and a responsive no-results image.
 * GetArticles, GetProducts and GetPages each query one set with an offset and limit supplied by
 * the caller. Every call reads the culture from SiteFacade at call time. The mapping context
 * always gets UrlFacade, and product mappings also get the site facade, site name and language.
 */
using AutoMapper;
using RalvaNix.Application.Models.Articles;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Models.Products;
using RalvaNix.Application.Models.Search;
using RalvaNix.Domain;
using RalvaNix.Domain.Dorbebex.DomainCultures;
using RalvaNix.Domain.Services.Articles;
using RalvaNix.Domain.Services.Dorbebex.DomainCultures;
using RalvaNix.Domain.Services.Products;
using RalvaNix.Domain.Services.Search;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Dorbebex.Facades {
    public class SearchFacade {
        /// <summary>
        /// These constants size the first batch in GetSearchResult: every section starts at record
        /// 0, with up to 4 articles, 8 products and 4 other pages.
        /// </summary>
        public const int InitialOffset = 0;
        public const int NumberOfArticles = 4;
        public const int NumberOfProducts = 8;
        public const int NumberOfPages = 4;

        private readonly ArticleService articleService;
        private readonly ProductService productService;
        private readonly SearchService searchService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        /// <summary>
        /// Desktop and tablet share 752x488, so their normal Src is 376x244, which matches the
        /// mobile high-resolution size. The mobile Src is 188x122.
        /// </summary>
        public Size ImageSizeDesktop {
            get {
                return new Size(752, 488);
            }
        }

        public Size ImageSizeTablet {
            get {
                return new Size(752, 488);
            }
        }

        public Size ImageSizeMobile {
            get {
                return new Size(376, 244);
            }
        }

        public SearchFacade(ArticleService articleService,
            ProductService productService,
            SearchService searchService,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            IMapper mapper) {
            this.articleService = articleService;
            this.productService = productService;
            this.searchService = searchService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// Classes types of which are to be included in search results
        /// </summary>
        public string[] ClassNames {
            // A new array is built on each access, so changing a returned array does not affect
            // later searches. The other pages search is limited to the eight classes listed here.
            get {
                return new string[] {
                    global::RalvaNix.Domain.ClassNames.DorbebexAboutUsPage,
                    global::RalvaNix.Domain.ClassNames.DorbebexContactPage,
                    global::RalvaNix.Domain.ClassNames.DorbebexLandingPage,
                    global::RalvaNix.Domain.ClassNames.DorbebexLoyaltyProgramPage,
                    global::RalvaNix.Domain.ClassNames.DorbebexOurFranchisePage,
                    global::RalvaNix.Domain.ClassNames.DorbebexOurHistoryPage,
                    global::RalvaNix.Domain.ClassNames.DorbebexOurSectorsPage,
                    global::RalvaNix.Domain.ClassNames.DorbebexOurValuesPage
                };
            }
        }

        /// <summary>
        /// Searches for given search term and returns top results for Articles, Products, and Other pages
        /// </summary>
        /// <param name="searchTerm">Word or sentence to search for</param>
        public SearchResultModel GetSearchResult(string searchTerm) {
            // Site name and language are used only by the product mapping, while culture is passed
            // to all three searches.
            var siteName = siteFacade.GetCurrentSiteName();
            var culture = siteFacade.GetCurrentCulture();
            var language = siteFacade.GetCurrentLanguage();

            // Each service receives its own fixed name string, and the product search gets a
            // second one for product texts. All three searches share the culture and the zero
            // offset and differ only in section size.
            var searchResultArticles = articleService.Search(searchTerm, "Dorbebex.Articles", culture, InitialOffset, NumberOfArticles);
            var searchResultProducts = productService.Search(searchTerm, "Dorbebex.Products", "Dorbebex.ProductTexts", culture, InitialOffset, NumberOfProducts);
            var searchResultPages = searchService.SearchPages(searchTerm, "Dorbebex.OtherPages", ClassNames, culture, InitialOffset, NumberOfPages);

            // The {searchValue} placeholder in the resource string is replaced with the raw search
            // term, so "Results for {searchValue}" with "bread" gives "Results for bread". The
            // localization dictionary still holds the unreplaced template under
            // serp/searchResultsFor.
            return new SearchResultModel {
                Title = siteFacade.GetResourceString("dorbebex.searchresultsfor").Replace("{searchValue}", searchTerm),
                Articles = mapper.Map<SearchResultSectionModel<ArticleTeaserModel>>(searchResultArticles,
                    opts => opts.Items["UrlFacade"] = this.urlFacade),
                Products = mapper.Map<SearchResultSectionModel<ProductTeaserModel>>(searchResultProducts,
                    opts => {
                        // The product mapping gets four context items, while the article and other
                        // page mappings get only UrlFacade.
                        opts.Items["UrlFacade"] = this.urlFacade;
                        opts.Items["SiteFacade"] = this.siteFacade;
                        opts.Items["SiteName"] = siteName;
                        opts.Items["Language"] = language;
                    }),
                Other = mapper.Map<SearchResultSectionModel<SearchResultItemModel>>(searchResultPages,
                    opts => opts.Items["UrlFacade"] = this.urlFacade),
                Localization = this.PrepareLocalization(),
                NoResultsImage = this.PrepareNoResultsImage()
            };
        }

        /// <summary>
        /// Searches for given search term and returns specified number of top results for Articles
        /// </summary>
        /// <param name="searchTerm">Word or sentence to search for</param>
        /// <param name="offset">Amount of records to be skipped</param>
        /// <param name="limit">Amount of records to be returned</param>
        public SearchResultSectionModel<ArticleTeaserModel> GetArticles(string searchTerm, int offset, int limit) {
            // Offset and limit go to the article search unchanged, so ArticleService sets their
            // meaning and range.
            var culture = siteFacade.GetCurrentCulture();

            var searchResultArticles = articleService.Search(searchTerm, "Dorbebex.Articles", culture, offset, limit);

            return mapper.Map<SearchResultSectionModel<ArticleTeaserModel>>(searchResultArticles,
                    opts => opts.Items["UrlFacade"] = this.urlFacade);
        }

        /// <summary>
        /// Searches for given search term and returns specified number of top results for Products
        /// </summary>
        /// <param name="searchTerm">Word or sentence to search for</param>
        /// <param name="offset">Page offset starting from zero (0)</param>
        /// <param name="limit">Amount of records to be returned</param>
        public SearchResultSectionModel<ProductTeaserModel> GetProducts(string searchTerm, int offset, int limit) {
            // Products loaded here are mapped with the same four context items as the products
            // section of GetSearchResult.
            var siteName = siteFacade.GetCurrentSiteName();
            var culture = siteFacade.GetCurrentCulture();
            var language = siteFacade.GetCurrentLanguage();

            var searchResultProducts = productService.Search(searchTerm, "Dorbebex.Products", "Dorbebex.ProductTexts", culture, offset, limit);

            return mapper.Map<SearchResultSectionModel<ProductTeaserModel>>(searchResultProducts,
                    opts => {
                        opts.Items["UrlFacade"] = this.urlFacade;
                        opts.Items["SiteFacade"] = this.siteFacade;
                        opts.Items["SiteName"] = siteName;
                        opts.Items["Language"] = language;
                    });
        }

        /// <summary>
        /// Searches for given search term and returns specified number of top results for Other pages
        /// </summary>
        /// <param name="searchTerm">Word or sentence to search for</param>
        /// <param name="offset">Amount of records to be skipped</param>
        /// <param name="limit">Amount of records to be returned</param>
        public SearchResultSectionModel<SearchResultItemModel> GetPages(string searchTerm, int offset, int limit) {
            var culture = siteFacade.GetCurrentCulture();

            // The same ClassNames filter as GetSearchResult is used, so later batches stay within
            // the same page types as the first batch.
            var searchResultPages = searchService.SearchPages(searchTerm, "Dorbebex.OtherPages", ClassNames, culture, offset, limit);

            return mapper.Map<SearchResultSectionModel<SearchResultItemModel>>(searchResultPages,
                    opts => opts.Items["UrlFacade"] = this.urlFacade);
        }

        /// <summary>
        /// Maps the slash-separated keys used by the result model to resource keys, giving 15
        /// entries. Each value is fetched from SiteFacade on every call.
        /// </summary>
        private Dictionary<string, string> PrepareLocalization() {
            var result = new Dictionary<string, string> {
                {"serp/all/title", siteFacade.GetResourceString("dorbebex.serpalltitle")},
                {"serp/articles/readMore", siteFacade.GetResourceString("dorbebex.serparticlesreadmore")},
                {"serp/articles/showAllArticles", siteFacade.GetResourceString("dorbebex.serparticlesshowallarticles")},
                {"serp/articles/showMore", siteFacade.GetResourceString("dorbebex.serparticlesshowmore")},
                {"serp/articles/title", siteFacade.GetResourceString("dorbebex.serparticlestitle")},
                {"serp/noResults/goBack", siteFacade.GetResourceString("dorbebex.serpnoresultsgoback")},
                {"serp/noResults/text", siteFacade.GetResourceString("dorbebex.serpnoresultstext")},
                {"serp/noResults/title", siteFacade.GetResourceString("dorbebex.serpnoresultstitle")},
                {"serp/other/showAllOther", siteFacade.GetResourceString("dorbebex.serpothershowallother")},
                {"serp/other/showMore", siteFacade.GetResourceString("dorbebex.serpothershowmore")},
                {"serp/other/title", siteFacade.GetResourceString("dorbebex.serpothertitle")},
                {"serp/products/showAllProducts", siteFacade.GetResourceString("dorbebex.serpproductsshowallproducts")},
                {"serp/products/showMore", siteFacade.GetResourceString("dorbebex.serpproductsshowmore")},
                {"serp/products/title", siteFacade.GetResourceString("dorbebex.serpproductstitle")},
                {"serp/searchResultsFor", siteFacade.GetResourceString("dorbebex.searchresultsfor")}
            };

            return result;
        }

        public ResponsiveImageModel PrepareNoResultsImage() {
            // The image GUID comes from the "NoResultsImage" setting, and an empty file name is
            // passed. Each device gets a half-size Src and a full-size SrcHiRes from
            // GetMediaImageUrl, for example 188x122 and 376x244 on mobile.
            var imageGuid = siteFacade.GetSettingsKey<System.Guid>("NoResultsImage");

            return new ResponsiveImageModel {
                Mobile = new ImageModel {
                    Src = urlFacade.GetMediaImageUrl(imageGuid, string.Empty, ImageSizeMobile.Width / 2, ImageSizeMobile.Height / 2),
                    SrcHiRes = urlFacade.GetMediaImageUrl(imageGuid, string.Empty, ImageSizeMobile.Width, ImageSizeMobile.Height)
                },
                Tablet = new ImageModel {
                    Src = urlFacade.GetMediaImageUrl(imageGuid, string.Empty, ImageSizeTablet.Width / 2, ImageSizeTablet.Height / 2),
                    SrcHiRes = urlFacade.GetMediaImageUrl(imageGuid, string.Empty, ImageSizeTablet.Width, ImageSizeTablet.Height)
                },
                Desktop = new ImageModel {
                    Src = urlFacade.GetMediaImageUrl(imageGuid, string.Empty, ImageSizeDesktop.Width / 2, ImageSizeDesktop.Height / 2),
                    SrcHiRes = urlFacade.GetMediaImageUrl(imageGuid, string.Empty, ImageSizeDesktop.Width, ImageSizeDesktop.Height)
                }
            };
        }
    }
}
