/*
 * Builds the category list for a site and culture by fetching the product category tree from
 * ProductCategoryService, putting the root node in front of its direct children, and mapping that
 * list to CategoryViewModel with AutoMapper. The mapping resolvers in CategoryMappingProfile read
 * UrlFacade, SiteFacade and the active alias from the mapping context Items, so the keys set here
 * must match the keys they read.
 */
using System.Collections.Generic;
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.Products;
using RalvaNix.Domain.Services.Products;
using RalvaNix.Application.Web.Zalrenex.Models.Products;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
    public class CategoryFacade
    {
        /// <summary>
        /// Key shared with CategoryMappingProfile, which reads the active alias back through this
        /// same constant.
        /// </summary>
        public const string ActiveCategoryAliasItemKey = "ActiveCategoryAlias";

        private readonly ProductCategoryService categoryService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public CategoryFacade(
            ProductCategoryService categoryService,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            IMapper mapper
        )
        {
            this.categoryService = categoryService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public IEnumerable<CategoryViewModel> GetCategories(int siteId, string culture, string activeCategoryAlias)
        {
            // vytahnu cely strom
            var tree = this.categoryService.GetProductCategoryTree(siteId, culture, false);

            var articles = tree.Children;
            // With the root at index 0, the mapped list starts with the root node, followed by
            // each direct child in tree order.
            articles.Insert(0, tree);

            return this.mapper.Map<List<CategoryViewModel>>(articles, opts =>
            {
                opts.Items["UrlFacade"] = this.urlFacade;
                opts.Items["SiteFacade"] = this.siteFacade;
                // A null activeCategoryAlias here makes every level-1 node inactive unless its own
                // Alias is also null.
                opts.Items[ActiveCategoryAliasItemKey] = activeCategoryAlias;
            });
        }
    }
}
