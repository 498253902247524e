/*
 * Builds the view models for a single article page and for the home page's latest-articles block.
 * The article is looked up from the page that the current URL resolves to. Its model then pulls in
 * related products, the article list page for the back link, breadcrumbs and site resource
 * strings. Entity-to-model conversion goes through AutoMapper, with the URL and site facades
 * attached to each mapping call.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using RalvaNix.Application.Models.Articles;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Models.Links;
using RalvaNix.Application.Models.Products;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Articles;
using RalvaNix.Domain.Pages;
using RalvaNix.Application.Web.Extensions;
using RalvaNix.Domain.Services.Articles;
using RalvaNix.Domain.Services.Pages;
using RalvaNix.Domain.Services.Products;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class ArticleFacade
    {
        /// <summary>
        /// Count passed to the article service as the size of the latest-articles list in
        /// GetLatestArticles.
        /// </summary>
        public const int LatestArticleNumber = 6;

        // Image properties
        public const int ImageMobileWidth = 1016;
        public const int ImageTabletWidth = 996;
        public const int ImageDesktopWidth = 1418;

        private readonly ArticleService articleService;
        private readonly BreadcrumbsFacade breadcrumbsFacade;
        private readonly PageService<ArticleListPage> articleListPageService;
        private readonly ArticleCategoryService articleCategoryService;
        private readonly ProductService productService;
        private readonly PageFacade<HomePage> homePageFacade;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public ArticleFacade(
            ArticleService articleService,
            BreadcrumbsFacade breadcrumbsFacade,
            PageService<ArticleListPage> articleListPageService,
            ProductService productService,
            PageFacade<HomePage> homePageFacade,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            IMapper mapper
            )
        {
            this.articleService = articleService;
            this.breadcrumbsFacade = breadcrumbsFacade;
            this.articleListPageService = articleListPageService;
            this.productService = productService;
            this.homePageFacade = homePageFacade;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// Returns the domain article whose DocumentId matches the page the current request
        /// resolves to, without building a view model.
        /// </summary>
        public Article GetArticle()
        {
            var currentPage = urlFacade.GetCurrentPage();
            var article = articleService.GetArticle(currentPage.DocumentId);

            return article;
        }

        public ArticleModel GetArticleModel()
        {
            var currentPage = urlFacade.GetCurrentPage();
            var article = articleService.GetArticle(currentPage.DocumentId);

            return GetArticleModel(article);
        }

        /// <summary>
        /// The article must not be null, because its SiteId and Culture are read before anything
        /// else is built. Site and culture come from the article here, while the resource key
        /// prefix comes from the current site name. Each image pair requests the same image at two
        /// widths. Every plain Src width is half its SrcHiRes constant (508/1016, 498/996,
        /// 709/1418), so changing a constant alone does not change the literal paired with it.
        /// </summary>
        public ArticleModel GetArticleModel(Article article)
        {
            var siteName = siteFacade.GetCurrentSiteName();
            var articleListPage = articleListPageService.GetPage(article.SiteId, article.Culture);
            var relatedProducts = productService.GetRelatedProducts(article.DocumentId, article.Culture);

            // Category keeps only the first non-empty id of the pipe-separated CategoryIds, so
            // "|12|34" gives "12". Null or whitespace gives an empty string, while a value made
            // only of pipes such as "||" yields no entries, so FirstOrDefault returns null. Meta
            // title and description fall back to Title and TeaserText when blank.
            var result = new ArticleModel
            {
                Id = article.DocumentId,
                Title = article.Title,
                Text = article.Text,
                Created = article.CreatedWhen,
                Time = article.ReadingTime,
                DocumentNamePath = article.DocumentNamePath,
                Category = !string.IsNullOrWhiteSpace(article.CategoryIds) ? article.CategoryIds.Split(new[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() : string.Empty,

                // Meta properties
                MetaTitle = !string.IsNullOrWhiteSpace(article.MetaTitle) ? article.MetaTitle : article.Title,
                MetaDescription = !string.IsNullOrWhiteSpace(article.MetaDescription) ? article.MetaDescription : article.TeaserText,

                // Image properties
                Image = new ResponsiveImageModel
                {
                    Mobile = new ImageModel
                    {
                        Src = urlFacade.GetImageUrl(article.Image, article.Alias, 508),
                        SrcHiRes = urlFacade.GetImageUrl(article.Image, article.Alias, ImageMobileWidth),
                    },
                    Tablet = new ImageModel
                    {
                        Src = urlFacade.GetImageUrl(article.Image, article.Alias, 498),
                        SrcHiRes = urlFacade.GetImageUrl(article.Image, article.Alias, ImageTabletWidth)
                    },
                    Desktop = new ImageModel
                    {
                        Src = urlFacade.GetImageUrl(article.Image, article.Alias, 709),
                        SrcHiRes = urlFacade.GetImageUrl(article.Image, article.Alias, ImageDesktopWidth)
                    }
                },

                // Back link properties
                BackLink = new LinkModel
                {
                    Label = siteFacade.GetResourceString(siteName + ".allarticles"),
                    Url = urlFacade.GetUrl(articleListPage.Url)
                },

                Share = siteFacade.GetResourceString(siteName + ".share"),

                // Product section
                Products = mapper.Map<IEnumerable<FavouriteProductModel>>(relatedProducts, opts =>
                {
                    // AutoMapper exposes these Items to resolvers during this Map call. The key
                    // strings must match what the related-product mapping reads.
                    opts.Items["UrlFacade"] = urlFacade;
                    opts.Items["SiteFacade"] = siteFacade;
                }),

                // Breadcrumbs
                Breadcrumbs = breadcrumbsFacade.GetBreadcrumbs(article.DocumentId)
            };

            return result;
        }

        /// <summary>
        /// Reads site id, name and culture from the current site and asks the service for
        /// LatestArticleNumber articles. Resource keys are the site name plus a suffix, so a site
        /// named "x" gives "x.readmore".
        /// </summary>
        public LatestArticlesModel GetLatestArticles()
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var siteName = siteFacade.GetCurrentSiteName();
            var culture = siteFacade.GetCurrentCulture();

            var homePage = homePageFacade.GetPage();
            var articles = articleService.GetLatestArticles(siteId, culture, LatestArticleNumber);
            var articleTeasers = mapper.Map<List<ArticleTeaserModel>>(articles, opts => { opts.Items["UrlFacade"] = urlFacade; });

            // Unlike the back link in GetArticleModel, the "all" URL is taken from the home page
            // field as stored and is not passed through urlFacade.GetUrl.
            var result = new LatestArticlesModel
            {
                Title = homePage.LatestArticlesTitle,
                Localization = new Dictionary<string, string>
                {
                    { "latestArticles/readMore", siteFacade.GetResourceString(siteName + ".readmore") },
                    { "latestArticles/showAllArticles", siteFacade.GetResourceString(siteName + ".showallarticles") },
                },
                Articles = articleTeasers,
                Url = new Dictionary<string, string>{ { "all", homePage.LatestArticlesUrl } }
            };

            return result;
        }
    }
}
