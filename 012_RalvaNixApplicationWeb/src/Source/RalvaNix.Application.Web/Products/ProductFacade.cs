/*
 * Builds the view model for a product detail page from the product code in the current route. It
 * combines product, category, ingredient and variant data with localized strings and URLs for the
 * current site and culture. GetProduct is the only public entry point: it resolves the site,
 * culture and code, loads the product and its categories, then fills the model through the private
 * Prepare methods, which read current-site values through SiteFacade and build links through
 * UrlFacade. The categories drive the label, the back-to-listing URL (which may come from the
 * referrer) and the breadcrumb trail, which walks up the category tree.
 */
using AutoMapper;
using System;
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Products;
using RalvaNix.Application.Models.Products;
using RalvaNix.Domain.Services.Products;
using RalvaNix.Application.Models.Breadcrumbs;

namespace RalvaNix.Application.Web.Products
{
    public class ProductFacade
    {
        private readonly ProductService productService;
        private readonly ProductCategoryService categoryService;
        private readonly ProductIngredientService ingredientService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        /// <summary>
        /// Has the same type as categoryService; only GetCategoriesRecursivly uses this one, to
        /// look up parent categories.
        /// </summary>
        private readonly ProductCategoryService productCategoryService;

        private readonly IMapper mapper;

        public ProductFacade(
            ProductService productService,
            ProductCategoryService categoryService,
            ProductIngredientService ingredientService,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            ProductCategoryService productCategoryService,
            IMapper mapper)
        {
            this.productService = productService;
            this.categoryService = categoryService;
            this.ingredientService = ingredientService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
            this.productCategoryService = productCategoryService;
        }

        public ProductModel GetProduct()
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            var code = this.urlFacade.GetRouteValue<string>("id"); ;

            var product = this.productService.GetProductByCode(siteId, culture, code);
            // These categories are loaded once and shared by PrepareLabel, PrepareUrl and
            // PrepareBreadcrumbs.
            var productCategories = this.categoryService.GetProductCategoriesByProductId(product.Id, siteId, culture);

            // PrepareUrl runs a second time for Breadcrumbs, so the Products crumb links to the
            // same allProducts address that Url holds, including any referrer-based listing URL.
            var model = new ProductModel
            {
                Name = product.Title,
                Description = product.Description,
                Label = this.PrepareLabel(productCategories),
                Ingredients = this.PrepareIngredients(product.Id),
                Variants = this.PrepareVariants(product.Code),
                Localization = this.PrepareLocalization(),
                Url = this.PrepareUrl(productCategories),
                IsEnabled = product.IsEnabled,

                Breadcrumbs = this.PrepareBreadcrumbs(
                    this.PrepareUrl(productCategories)["allProducts"],
                    product.Title,
                    product.Alias,
                    productCategories)
            };

            return model;
        }

        /// <summary>
        /// Prefers the first subcategory (ParentId above zero) and falls back to the first category
        /// of any level; a null or empty sequence gives a null label.
        /// </summary>
        private string PrepareLabel(IEnumerable<ProductCategory> categories)
        {
            var productCategory =
                categories?.FirstOrDefault(x => x.ParentId > 0) ?? 
                categories?.FirstOrDefault();

            return productCategory?.Title;
        }

        private IEnumerable<string> PrepareIngredients(int productId)
        {
            var ingredients = this.ingredientService.GetProductIngredientsByProductId(productId);

            // Select is deferred, so each title is localized through SiteFacade when Ingredients
            // is enumerated, not while GetProduct runs.
            return ingredients.Select(x => this.siteFacade.GetLocalizedString(x.Title));
        }

        private IEnumerable<VariantModel> PrepareVariants(string code)
        {
            var siteName = this.siteFacade.GetCurrentSiteName();
            var culture = this.siteFacade.GetCurrentCulture();
            var language = this.siteFacade.GetCurrentLanguage();

            var variants = this.productService.GetProductVariants(code, culture);

            // Site-wide values go to the mapping through the per-call Items dictionary under these
            // keys, so each variant can be mapped to URLs and localized text.
            return this.mapper.Map<IEnumerable<VariantModel>>(variants, opts =>
                {
                    opts.Items["UrlFacade"] = this.urlFacade;
                    opts.Items["SiteFacade"] = this.siteFacade;
                    opts.Items["SiteName"] = siteName;
                    opts.Items["Language"] = language;
                });
        }

        private Dictionary<string, string> PrepareLocalization()
        {
            var siteName = this.siteFacade.GetCurrentSiteName();

            // Each resource key is the current site name followed by a fixed suffix, so every site
            // resolves its own texts.
            return new Dictionary<string, string>
                {
                    {"productDetail/allProducts", this.siteFacade.GetResourceString(siteName + ".productdetailallproducts")},
                    {"productDetail/ingredients", this.siteFacade.GetResourceString(siteName + ".productdetailingredients")},
                    {"productDetail/locateAStore", this.siteFacade.GetResourceString(siteName + ".productdetaillocateastore")},
                    {"productDetail/nutritionalsAllergens", this.siteFacade.GetResourceString(siteName + ".productdetailnutritionalsallergens")},
                    {"productDetail/disabled", this.siteFacade.GetResourceString(siteName + ".productdetaildisabled")}
                };
        }

        private Dictionary<string, string> PrepareUrl(IEnumerable<ProductCategory> categories)
        {
            // Find the top most category of the product
            var topMostCategory = categories?.FirstOrDefault(x => x.ParentId == 0);

            // When the product has no top-level category (ParentId of zero), the category link
            // falls back to the general product listing.
            var allProductsBaseUrl = this.urlFacade.GetProductCategoryListingUrl();
            var topCategoryBaseUrl = topMostCategory != null
                ? this.urlFacade.GetProductCategoryUrl(topMostCategory.Alias)
                : allProductsBaseUrl;

            // A referrer inside the top category's listing, for example one whose query holds
            // paging, becomes the back link; otherwise the plain listing URL is used.
            var referrer = this.urlFacade.GetUrlReferrer();

            // Make sure that the user doesn't get redirected to another sites product listing by url referrer
            var allProductsUrl = GetListingReferrerUrl(referrer, topCategoryBaseUrl) ?? allProductsBaseUrl;

            return new Dictionary<string, string>
            {
                {"allProducts", allProductsUrl},
                {"locateAStore", this.urlFacade.GetStoresPageUrl()}
            };
        }

        /// <summary>
        /// Returns a link only when the referrer is an absolute http or https URL inside
        /// categoryBaseUrl, and null otherwise; an empty base URL always gives null.
        /// </summary>
        private static string GetListingReferrerUrl(string referrer, string categoryBaseUrl)
        {
            if (string.IsNullOrEmpty(categoryBaseUrl)
                || !Uri.TryCreate(referrer, UriKind.Absolute, out var referrerUri)
                || (referrerUri.Scheme != Uri.UriSchemeHttp && referrerUri.Scheme != Uri.UriSchemeHttps))
            {
                return null;
            }

            // For an absolute base URL, the hosts must match ignoring case and the referrer path
            // must start with the base path, compared case-sensitively; the full referrer URL is
            // returned.
            if (Uri.TryCreate(categoryBaseUrl, UriKind.Absolute, out var baseUri))
            {
                var sameHost = string.Equals(referrerUri.Host, baseUri.Host, StringComparison.OrdinalIgnoreCase);

                return sameHost && referrerUri.AbsolutePath.StartsWith(baseUri.AbsolutePath, StringComparison.Ordinal)
                    ? referrerUri.AbsoluteUri
                    : null;
            }

            // For a relative base URL starting with a slash, only the path is compared and the
            // path plus query is returned without the host: with base /products/snacks, a referrer
            // path /products/snacks with query ?page=2 gives /products/snacks?page=2.
            return categoryBaseUrl.StartsWith("/", StringComparison.Ordinal)
                && referrerUri.AbsolutePath.StartsWith(categoryBaseUrl, StringComparison.Ordinal)
                ? referrerUri.PathAndQuery
                : null;
        }

        private List<BreadcrumbItemModel> PrepareBreadcrumbs(string allProductsUrl, string productTitle, string productAlias, IEnumerable<ProductCategory> categories)
        {
            // The trail starts as Home, Products and then the selected product; any category
            // crumbs are inserted later at index 2, between Products and the product.
            var breadcrumbs = new List<BreadcrumbItemModel>
                {
                    new BreadcrumbItemModel
                        {
                            // These resource keys are fixed strings and are not prefixed by the
                            // site name, unlike those in PrepareLocalization.
                            Label = this.siteFacade.GetResourceString("dorbebex.breadcrumbs.home.label"),
                            Url = this.urlFacade.GetHomepageUrl()
                        },
                    new BreadcrumbItemModel { Label = this.siteFacade.GetResourceString("dorbebex.products"), Url = allProductsUrl },
                    new BreadcrumbItemModel { Label = productTitle, Url = this.urlFacade.GetProductUrl(productAlias), Selected = true }
                };

            var productCategory = categories?.FirstOrDefault();

            if (productCategory != null)
            {
                // A top-level first category adds a single crumb; otherwise the parent chain is
                // fetched, so every ancestor appears, ordered from the top level down to the
                // product's own category.
                breadcrumbs.InsertRange(2, productCategory.ParentId == 0
                    ? new [] {
                             new BreadcrumbItemModel {
                                 Label = categories.FirstOrDefault()?.Title,
                                 Url = this.urlFacade.GetProductCategoryUrl(categories.FirstOrDefault()?.Alias)
                            }
                         }    
                    : this.GetCategoriesRecursivly(new List<ProductCategory> { productCategory})
                        .Select(c =>
                        new BreadcrumbItemModel
                        {
                            Label = c.Title,
                            Url = this.urlFacade.GetProductCategoryUrl(c.Alias)
                        }));
            }

            return breadcrumbs;
        }

        /// <summary>
        /// Looks up the parent of the list's first entry, inserts it at the front and repeats until
        /// it reaches a parent whose ParentId is zero. It changes and returns the same list. For
        /// category C with ParentId 5, where category 5 has ParentId 2 and category 2 has ParentId
        /// 0, the list grows from [C] to [5, C] to [2, 5, C].
        /// </summary>
        private IEnumerable<ProductCategory> GetCategoriesRecursivly(List<ProductCategory> categories)
        {
            var category = categories.FirstOrDefault();
            var site = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();

            var parent = this.productCategoryService.GetProductCategoryById(category.ParentId, site, culture);

            categories.Insert(0, parent);

            if (parent.ParentId > 0)
            {
                return this.GetCategoriesRecursivly(categories);
            }

            return categories;
        }
    }
}
