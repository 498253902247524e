/*
 * Builds the product category tree for the current site and culture, both read from SiteFacade at
 * call time, and hands back the top-level nodes.
 */
using System.Collections.Generic;

using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.Products;
using RalvaNix.Domain.Services.Forms;
using RalvaNix.Domain.Services.Products;

namespace RalvaNix.Application.Web.BakerySolutions.Facades {
  public class CategoryFacade {
    private readonly ProductCategoryService categoryService;
    private readonly SiteFacade siteFacade;

    public CategoryFacade(ProductCategoryService categoryService, SiteFacade siteFacade)
    {
      this.categoryService = categoryService;
      this.siteFacade = siteFacade;
    }

    public List<TreeElementData<ProductCategory>> GetCategories(bool skipEmptyCategories = false)
    {
      int siteId = siteFacade.GetCurrentSiteId();
      string culture = siteFacade.GetCurrentCulture();

      TreeData<ProductCategory> productCategoryTree = categoryService.GetProductCategoryTree(siteId, culture, skipEmptyCategories);

      // Only the root's Children are returned, so the root node itself never reaches the caller;
      // skipEmptyCategories goes to the service unchanged.
      return productCategoryTree.Children;
    }
  }
}
