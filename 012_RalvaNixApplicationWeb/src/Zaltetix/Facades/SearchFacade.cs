/*
 * Runs site search over three sources (articles, products and other pages) and maps each result
 * set to a section model with AutoMapper. GetSearchResult serves the first page: it queries all
 * three sources from offset 0 with fixed sizes. It then adds the page title, the localization
 * texts and the no-results image. GetArticles, GetProducts and GetPages each fetch one further
 * slice of a single section at a caller-given offset and limit. Mapping profiles read helpers from
 * the options' Items bag, so the keys set here must match what those profiles look up.
 */
using AutoMapper;
using RalvaNix.Application.Models.Articles;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Models.Products;
using RalvaNix.Application.Models.Search;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.Services.Articles;
using RalvaNix.Domain.Services.Products;
using RalvaNix.Domain.Services.Search;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web;

namespace RalvaNix.Application.Web.Zaltetix.Facades
{
    public class SearchFacade
    {
        /// <summary>
        /// First-page values used within this class only by GetSearchResult. Every section starts
        /// at offset 0 and asks for 4 articles, 8 products and 4 other pages.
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
        /// <summary>
        /// Mappings for the three section types must be configured in this IMapper, or Map throws
        /// at runtime.
        /// </summary>
        private readonly IMapper mapper;        

        /// <summary>
        /// Full renditions are 752x488 on desktop and tablet and 376x244 on mobile.
        /// PrepareNoResultsImage halves these for Src. Each read builds a new Size.
        /// </summary>
        public Size ImageSizeDesktop => new Size(752, 488);
        public Size ImageSizeTablet => new Size(752, 488);
        public Size ImageSizeMobile => new Size(376, 244);

        public SearchFacade(ArticleService articleService, ProductService productService, SearchService searchService, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
        {
            this.articleService = articleService;
            this.productService = productService;
            this.searchService = searchService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }
        /// <summary>
        /// Page classes searched as other pages, shared by GetSearchResult and GetPages. The array
        /// is rebuilt on every access, so changing a returned array does not change later searches.
        /// </summary>
        public string[] ClassNames => new []
        {
            global::RalvaNix.Domain.ClassNames.DorbebexAboutUsPage,
            global::RalvaNix.Domain.ClassNames.DorbebexContactPage,
            global::RalvaNix.Domain.ClassNames.DorbebexLandingPage,
            global::RalvaNix.Domain.ClassNames.DorbebexLoyaltyProgramPage,
            global::RalvaNix.Domain.ClassNames.DorbebexOurFranchisePage,
            global::RalvaNix.Domain.ClassNames.DorbebexOurHistoryPage,
            global::RalvaNix.Domain.ClassNames.DorbebexOurSectorsPage,
            global::RalvaNix.Domain.ClassNames.DorbebexOurValuesPage
        };
        /// <summary>
        /// searchTerm goes unchanged to all three services and into the title.
        /// </summary>
        public SearchResultModel GetSearchResult(string searchTerm)
        {
            var siteName = siteFacade.GetCurrentSiteName();
            var culture = siteFacade.GetCurrentCulture();
            var language = siteFacade.GetCurrentLanguage();

            // Each source is queried with its own fixed name string, and products take a second
            // one for product texts. The three calls are independent, so any section can come back
            // empty while others have results.
            var articles = articleService.Search(searchTerm, "Zaltetix.Articles", culture, InitialOffset, NumberOfArticles);
            var products = productService.Search(searchTerm, "Zaltetix.Products", "Zaltetix.ProductTexts", culture, InitialOffset, NumberOfProducts);
            var pages = searchService.SearchPages(searchTerm, "Zaltetix.OtherPages", ClassNames, culture, InitialOffset, NumberOfPages);

            // Title replaces the literal {searchValue} in the resource text. A text of "Results
            // for {searchValue}" with the term "bread" gives "Results for bread".
            return new SearchResultModel
            {
                Title = siteFacade.GetResourceString("zaltetix.searchresultsfor").Replace("{searchValue}", searchTerm),

                Articles = mapper.Map<SearchResultSectionModel<ArticleTeaserModel>>(articles,
                    opts =>
                    {
                        // The article and other-page mappings receive only UrlFacade through
                        // Items.
                        opts.Items["UrlFacade"] = urlFacade;
                    }),
                Products = mapper.Map<SearchResultSectionModel<ProductTeaserModel>>(products,
                    opts =>
                    {
                        // Product mapping also gets SiteFacade, the site name and the language.
                        // These were read once above, so every mapped teaser sees the same values.
                        opts.Items["UrlFacade"] = urlFacade;
                        opts.Items["SiteFacade"] = siteFacade;
                        opts.Items["SiteName"] = siteName;
                        opts.Items["Language"] = language;
                    }),

                Other = mapper.Map<SearchResultSectionModel<SearchResultItemModel>>(pages,
                    opts =>
                    {
                        opts.Items["UrlFacade"] = urlFacade;
                    }),

                Localization = PrepareLocalization(),
                
                NoResultsImage = PrepareNoResultsImage()
            };
        }

        /// <summary>
        /// Load-more call for articles. It uses the same source name and the same single Items
        /// entry as GetSearchResult, so extra pages map like the first one.
        /// </summary>
        public SearchResultSectionModel<ArticleTeaserModel> GetArticles(
            string searchTerm,
            int offset,
            int limit)
        {
            var articles = articleService.Search(searchTerm, "Zaltetix.Articles", siteFacade.GetCurrentCulture(), offset, limit);

            return mapper.Map<SearchResultSectionModel<ArticleTeaserModel>>(articles,
                    opts => {
                        opts.Items["UrlFacade"] = urlFacade;
                    });
        }

        /// <summary>
        /// Product equivalent paged by the caller. Its four Items entries must stay in step with
        /// those set in GetSearchResult.
        /// </summary>
        public SearchResultSectionModel<ProductTeaserModel> GetProducts(
            string searchTerm,
            int offset,
            int limit)
        {
            var siteName = siteFacade.GetCurrentSiteName();
            var culture = siteFacade.GetCurrentCulture();
            var language = siteFacade.GetCurrentLanguage();

            var products = productService.Search(searchTerm, "Zaltetix.Products", "Zaltetix.ProductTexts", culture, offset, limit);

            return mapper.Map<SearchResultSectionModel<ProductTeaserModel>>(products,
                    opts =>
                    {
                        opts.Items["UrlFacade"] = urlFacade;
                        opts.Items["SiteFacade"] = siteFacade;
                        opts.Items["SiteName"] = siteName;
                        opts.Items["Language"] = language;
                    });
        }

        /// <summary>
        /// Other-page equivalent, searching the same ClassNames set as the first page.
        /// </summary>
        public SearchResultSectionModel<SearchResultItemModel> GetPages(
            string searchTerm,
            int offset,
            int limit)
        {
            var culture = siteFacade.GetCurrentCulture();
            var pages = searchService.SearchPages(searchTerm, "Zaltetix.OtherPages", ClassNames, culture, offset, limit);

            return mapper.Map<SearchResultSectionModel<SearchResultItemModel>>(pages,
                    opts => {
                        opts.Items["UrlFacade"] = urlFacade;
                    });
        }

        /// <summary>
        /// Maps slash-separated keys to site resource strings. "serp/searchResultsFor" keeps the
        /// unreplaced {searchValue} text, because the Replace in GetSearchResult returns a new
        /// string and leaves the resource value as it was.
        /// </summary>
        private Dictionary<string, string> PrepareLocalization()
        {
            return new Dictionary<string, string>
            {
                { "serp/all/title", siteFacade.GetResourceString("zaltetix.serpalltitle") },
                { "serp/articles/readMore", siteFacade.GetResourceString("zaltetix.serparticlesreadmore") },
                { "serp/articles/showAllArticles", siteFacade.GetResourceString("zaltetix.serparticlesshowallarticles") },
                { "serp/articles/showMore", siteFacade.GetResourceString("zaltetix.serparticlesshowmore") },
                { "serp/articles/title", siteFacade.GetResourceString("zaltetix.serparticlestitle") },
                { "serp/noResults/goBack", siteFacade.GetResourceString("zaltetix.serpnoresultsgoback") },
                { "serp/noResults/text", siteFacade.GetResourceString("zaltetix.serpnoresultstext") },
                { "serp/noResults/title", siteFacade.GetResourceString("zaltetix.serpnoresultstitle") },
                { "serp/other/showAllOther", siteFacade.GetResourceString("zaltetix.serpothershowallother") },
                { "serp/other/showMore", siteFacade.GetResourceString("zaltetix.serpothershowmore") },
                { "serp/other/title", siteFacade.GetResourceString("zaltetix.serpothertitle") },
                { "serp/products/showAllProducts", siteFacade.GetResourceString("zaltetix.serpproductsshowallproducts") },
                { "serp/products/showMore", siteFacade.GetResourceString("zaltetix.serpproductsshowmore") },
                { "serp/products/title", siteFacade.GetResourceString("zaltetix.serpproductstitle") },
                { "serp/searchResultsFor", siteFacade.GetResourceString("zaltetix.searchresultsfor") },
            };
        }

        /// <summary>
        /// Reads the image id from the site setting NoResultsImage and builds URLs for three
        /// breakpoints, with Src at half of SrcHiRes each time. Mobile 376x244 gives Src 188x122,
        /// and tablet and desktop 752x488 give Src 376x244. Every size is even, so integer division
        /// loses nothing.
        /// </summary>
        public ResponsiveImageModel PrepareNoResultsImage()
        {
            var image = siteFacade.GetSettingsKey<Guid>("NoResultsImage");

            return new ResponsiveImageModel
            {
                Mobile = new ImageModel
                {
                    Src = urlFacade.GetMediaImageUrl(image, string.Empty, width: ImageSizeMobile.Width / 2, height: ImageSizeMobile.Height / 2),
                    SrcHiRes = urlFacade.GetMediaImageUrl(image, string.Empty, width: ImageSizeMobile.Width, height: ImageSizeMobile.Height)
                },

                Tablet = new ImageModel
                {
                    Src = urlFacade.GetMediaImageUrl(image, string.Empty, width: ImageSizeTablet.Width / 2, height: ImageSizeTablet.Height / 2),
                    SrcHiRes = urlFacade.GetMediaImageUrl(image, string.Empty, width: ImageSizeTablet.Width, height: ImageSizeTablet.Height)
                },

                Desktop = new ImageModel
                {
                    Src = urlFacade.GetMediaImageUrl(image, string.Empty, width: ImageSizeDesktop.Width / 2, height: ImageSizeDesktop.Height / 2),
                    SrcHiRes = urlFacade.GetMediaImageUrl(image, string.Empty, width: ImageSizeDesktop.Width, height: ImageSizeDesktop.Height)
                }
            };
        }
    }
}
