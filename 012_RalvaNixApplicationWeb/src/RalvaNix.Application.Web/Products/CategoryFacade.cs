/*
 * Builds the view models for the product category listing and for a single category page, reading
 * the current site id, site name and culture from SiteFacade on each call. Categories come from
 * ProductCategoryService and are mapped to teaser models through AutoMapper, with the UrlFacade
 * placed in the mapping context under the "UrlFacade" item. A single category page also gathers
 * localized filter labels, a back link, related articles and a breadcrumb trail. For a nested
 * category, that trail is built by walking parent ids up to a top-level category, with one service
 * lookup per level.
 */
namespace RalvaNix.Application.Web.Products
{
    using System.Collections.Generic;
    using System.Linq;

    using AutoMapper;

    using global::RalvaNix.Application.Models.Breadcrumbs;
    using global::RalvaNix.Application.Models.Products;
    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Application.Web.Dorbebex.Facades;
    using global::RalvaNix.Domain.Products;
    using global::RalvaNix.Domain.Services.Products;

    public class CategoryFacade
    {
        private readonly BreadcrumbsFacade breadcrumbsFacade;

        private readonly ProductCategoryService categoryService;

        private readonly RelatedArticlesFacade relatedArticlesFacade;

        private readonly SiteFacade siteFacade;

        private readonly UrlFacade urlFacade;

        private readonly IMapper mapper;

        public CategoryFacade(
            BreadcrumbsFacade breadcrumbsFacade,
            ProductCategoryService categoryService,
            RelatedArticlesFacade relatedArticlesFacade,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            IMapper mapper)
        {
            this.breadcrumbsFacade = breadcrumbsFacade;
            this.categoryService = categoryService;
            this.relatedArticlesFacade = relatedArticlesFacade;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public CategoryListModel GetProductCategories()
        {
            int siteId = this.siteFacade.GetCurrentSiteId();
            string siteName = this.siteFacade.GetCurrentSiteName();
            string culture = this.siteFacade.GetCurrentCulture();
            // Parent id 0 selects the top-level categories; the same 0 marks a root category in
            // PrepareBreadcrumbs and ends the walk in GetCategoriesRecursivly.
            IEnumerable<ProductCategory> categories = this.categoryService.GetProductCategoriesByParentId(0, siteId, culture);
            // The title is the resource string keyed by the site name plus ".products", so a site
            // named "shop" reads the key "shop.products".
            var model = new CategoryListModel
                            {
                                Title = this.siteFacade.GetResourceString(siteName + ".products"),
                                Categories = this.mapper.Map<IEnumerable<CategoryTeaserModel>>(categories, opts => opts.Items["UrlFacade"] = this.urlFacade),
                                Breadcrumbs = this.breadcrumbsFacade.GetProductCategoriesPageBreadcrumbs()
                            };
            
            return model;
        }

        public CategoryModel GetProductCategory()
        {
            int siteId = this.siteFacade.GetCurrentSiteId();
            string siteName = this.siteFacade.GetCurrentSiteName();
            string culture = this.siteFacade.GetCurrentCulture();
            // The route's "id" value carries the category alias, which is matched by name for the
            // current site and culture.
            string categoryAlias = this.urlFacade.GetRouteValue<string>("id");
            ProductCategory category = this.categoryService.GetProductCategoryByName(categoryAlias, siteId, culture);
            
            // With no matching category, no model is built and the caller receives null.
            if (category == null)
            {
                return null;
            }

            // Only a category whose Name is exactly "Sandwiches" lists its child categories as
            // teasers; any other category gets an empty sequence, so its Categories collection
            // comes out empty.
            var categories = category.Name == "Sandwiches"
                                 ? this.categoryService.GetProductCategoriesByParentId(category.Id, siteId, culture)
                                 : Enumerable.Empty<ProductCategory>();

            CategoryModel model = new CategoryModel
            {
                Title = category.Title,
                Localization = this.PrepareLocalization(),
                Api = this.urlFacade.GetProductCategoryApi(category.Id, category.Title, siteName),
                Url = this.PrepareUrl(),
                Categories = this.mapper.Map<IEnumerable<CategoryTeaserModel>>(
                    categories, opts => opts.Items["UrlFacade"] = this.urlFacade),
                Articles = this.relatedArticlesFacade.GetRelatedArticlesByProductCategoryId(category.Id),
                Introduction = category.DescriptionContent,
                Breadcrumbs = this.PrepareBreadcrumbs(category)
            };
            
            return model;
        }

        /// <summary>
        /// Maps fixed client-side keys to resource strings whose keys are prefixed with the current
        /// site name, e.g. for site "shop" the key "productCategory/filter" gets the text of
        /// "shop.productcategoryfilter".
        /// </summary>
        private Dictionary<string, string> PrepareLocalization()
        {
            string siteName = this.siteFacade.GetCurrentSiteName();
            return new Dictionary<string, string>
            {
                { "productCategory/filter", this.siteFacade.GetResourceString(siteName + ".productcategoryfilter") },
                { "productCategory/filter/apply", this.siteFacade.GetResourceString(siteName + ".productcategoryfilterapply") },
                { "productCategory/filter/remove", this.siteFacade.GetResourceString(siteName + ".productcategoryfilterremove") },
                { "productCategory/filter/removeAll", this.siteFacade.GetResourceString(siteName + ".productcategoryfilterremoveall") },
                { "productCategory/allProducts", this.siteFacade.GetResourceString(siteName + ".productcategoryallproducts") },
                { "productCategory/noProductsFound", this.siteFacade.GetResourceString(siteName + ".productcategorynoproductsfound") }
            };
        }

        /// <summary>
        /// The "back" entry always points at the category listing page.
        /// </summary>
        private Dictionary<string, string> PrepareUrl()
        {
            return new Dictionary<string, string>
                       {
                           { "back", this.urlFacade.GetProductCategoryListingUrl() }
                       };
        }

        /// <summary>
        /// The trail always starts with Home and the products listing, then appends the category
        /// and, for a nested category, each ancestor from the root down. Example: C has parent B,
        /// and B has parent A with ParentId 0, which gives Home, Products, A, B, C.
        /// </summary>
        private List<BreadcrumbItemModel> PrepareBreadcrumbs(ProductCategory category)
        {
            List<BreadcrumbItemModel> breadcrumbs = new List<BreadcrumbItemModel>
            {
                new BreadcrumbItemModel
                {
                    Label = this.siteFacade.GetResourceString("dorbebex.breadcrumbs.home.label"),
                    Url = this.urlFacade.GetHomepageUrl()
                },
                new BreadcrumbItemModel
                {
                    Label = this.siteFacade.GetResourceString("dorbebex.products"),
                    Url = this.urlFacade.GetProductCategoryListingUrl()
                }
            };

            // With a null category, only the two fixed items remain, and the listing item ends up
            // selected.
            if (category != null)
            {
                if (category.ParentId == 0)
                {
                    // Index 2 is the position right after the two fixed items, so this appends the
                    // top-level category.
                    breadcrumbs.Insert(
                        2,
                        new BreadcrumbItemModel { Label = category.Title, Url = this.urlFacade.GetProductCategoryUrl(category.Alias) });
                }
                else
                {
                    // Only reached when ParentId is non-zero, which GetCategoriesRecursivly needs
                    // because it looks up the parent without checking for 0.
                    IEnumerable<ProductCategory> categories = this.GetCategoriesRecursivly(new List<ProductCategory> { category });
                    breadcrumbs.InsertRange(
                        2,
                        categories.Select(
                            c => new BreadcrumbItemModel { Label = c.Title, Url = this.urlFacade.GetProductCategoryUrl(c.Alias) }));
                }
            }

            // The list always holds at least the two fixed items, so Last() has an element, and
            // the deepest entry is marked as the current one.
            breadcrumbs.Last().Selected = true;
            return breadcrumbs;
        }

        /// <summary>
        /// Takes a list whose first item is the highest ancestor found so far and prepends its
        /// parent, changing the passed list in place. Tracing [C]: B is inserted to give [B, C];
        /// B.ParentId &gt; 0, so it recurses, A is inserted to give [A, B, C]; A.ParentId is 0, so
        /// the list is returned root-first.
        /// </summary>
        private IEnumerable<ProductCategory> GetCategoriesRecursivly(List<ProductCategory> categories)
        {
            ProductCategory category = categories.FirstOrDefault();
            int siteId = this.siteFacade.GetCurrentSiteId();
            string culture = this.siteFacade.GetCurrentCulture();
            ProductCategory parentCategory = this.categoryService.GetProductCategoryById(category.ParentId, siteId, culture);
            // Inserting at the front keeps the list ordered from root to the starting category,
            // which is the order the breadcrumbs are shown in.
            categories.Insert(0, parentCategory);
            if (parentCategory.ParentId > 0)
            {
                return this.GetCategoriesRecursivly(categories);
            }
            
            return categories;
        }
    }
}
