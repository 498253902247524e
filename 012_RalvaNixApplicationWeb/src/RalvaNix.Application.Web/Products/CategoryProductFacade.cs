/*
 * Returns product groups for the categories and filters selected on a category page. The selected
 * names are first translated by ProductFilterFacade into category ids, parameters and ingredients.
 * Each category then yields either one group of its own products or one titled group per
 * subcategory, fetched from ProductService. For the category named "Sandwiches", the groups come
 * from the grandchildren instead. Products are mapped to teaser models with the UrlFacade,
 * SiteFacade, site name and language supplied as mapping context items.
 */
namespace RalvaNix.Application.Web.Products
{
    using System.Collections.Generic;
    using System.Linq;

    using Jalvetix.Common.Utils;

    using AutoMapper;

    using global::RalvaNix.Application.Models.Products;
    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Domain.Products;
    using global::RalvaNix.Domain.Services.Products;

    public class CategoryProductFacade
    {
        private readonly ProductService productService;

        private readonly ProductCategoryService categoryService;

        private readonly ProductFilterFacade filterFacade;

        private readonly SiteFacade siteFacade;

        private readonly UrlFacade urlFacade;

        private readonly IMapper mapper;

        public CategoryProductFacade(
            ProductService productService,
            ProductCategoryService categoryService,
            ProductFilterFacade filterFacade,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            IMapper mapper)
        {
            this.productService = productService;
            this.categoryService = categoryService;
            this.filterFacade = filterFacade;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// Groups are returned in category order, each followed by its subcategories in service
        /// order; an empty category selection gives an empty list.
        /// </summary>
        public IEnumerable<CategoryProductModel> GetCategoryProducts(
            IEnumerable<string> selectedCategories,
            IEnumerable<KeyValuePair<string, IEnumerable<string>>> selectedFilters)
        {
            int siteId = this.siteFacade.GetCurrentSiteId();
            string siteName = this.siteFacade.GetCurrentSiteName();
            string culture = this.siteFacade.GetCurrentCulture();
            string language = this.siteFacade.GetCurrentLanguage();
            // The same selectedFilters are read twice, once for parameters and once for
            // ingredients, and both filter every product query below.
            var categories = this.filterFacade.TranslateCategories(selectedCategories);
            var parameters = this.filterFacade.TranslateParameters(selectedFilters);
            var ingredients = this.filterFacade.TranslateIngredients(selectedFilters);
            
            List<CategoryProductModel> models = new List<CategoryProductModel>();
            foreach (var categoryId in categories)
            {
                // This lookup passes only the id, while the child lookup on the next line is
                // scoped to the current site and culture.
                ProductCategory category = this.categoryService.GetProductCategoryById(categoryId);
                List<ProductCategory> subcategories = this.categoryService.GetProductCategoriesByParentId(categoryId, siteId, culture).ToList();
                // For "Sandwiches", the children are replaced by all of their own children,
                // flattened into one list, so the children themselves produce no groups. If none
                // of the children has children, the list becomes empty and the category's own
                // products are used.
                if (category.Name == "Sandwiches")
                {
                    List<ProductCategory> subSubcategories = new List<ProductCategory>();
                    foreach (ProductCategory subcategory in subcategories)
                    {
                        List<ProductCategory> subSubcategory = this.categoryService.GetProductCategoriesByParentId(subcategory.Id, siteId, culture).ToList();
                        subSubcategories.AddRange(subSubcategory);
                    }

                    subcategories = subSubcategories;
                }

                // A category with no subcategories, after the "Sandwiches" replacement, produces
                // one group of its own products with no Subcategory title.
                if (subcategories.Count == 0)
                {
                    // ToEnumerable wraps the single category id, so only products of this category
                    // are requested.
                    var products = this.productService.GetProducts(categoryId.ToEnumerable(), parameters, ingredients, siteId, culture);
                    var model = new CategoryProductModel
                                    {
                                        Items = this.mapper.Map<IEnumerable<ProductTeaserModel>>(
                                            products, opts =>
                                                {
                                                    opts.Items["UrlFacade"] = this.urlFacade;
                                                    opts.Items["SiteFacade"] = this.siteFacade;
                                                    opts.Items["SiteName"] = siteName;
                                                    opts.Items["Language"] = language;
                                                })
                                    };
                    
                    models.Add(model);
                }

                // Each subcategory gives its own group titled with the subcategory title, even if
                // the filters leave that group with no products.
                foreach (ProductCategory subcategory in subcategories)
                {
                    var subcategoryProducts = this.productService.GetProducts(subcategory.Id.ToEnumerable(), parameters, ingredients, siteId, culture);
                    var subcategoryModel = new CategoryProductModel
                                               {
                                                   Subcategory = subcategory.Title,
                                                   Items = this.mapper.Map<IEnumerable<ProductTeaserModel>>(
                                                       subcategoryProducts, opts =>
                                                           {
                                                               opts.Items["UrlFacade"] = this.urlFacade;
                                                               opts.Items["SiteFacade"] = this.siteFacade;
                                                               opts.Items["SiteName"] = siteName;
                                                               opts.Items["Language"] = language;
                                                           })
                                               };
                    
                    models.Add(subcategoryModel);
                }
            }

            return models;
        }
    }
}
