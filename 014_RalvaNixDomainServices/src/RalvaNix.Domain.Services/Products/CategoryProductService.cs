/*
 * Wraps the category-product repository so callers can read a link between a product and a product
 * category, either by its own id or by the product and category id pair, and save one through
 * CreateOrUpdate. The repository is the only state and is required at construction.
 */
using System;
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;

namespace RalvaNix.Domain.Services.Products
{
    public class CategoryProductService
    {
        private readonly ICategoryProductRepository categoryProductRepository;

        public CategoryProductService(ICategoryProductRepository categoryProductRepository)
        {
            this.categoryProductRepository = categoryProductRepository
                ?? throw new ArgumentNullException(nameof(categoryProductRepository));
        }

        public CategoryProduct GetCategoryProductById(int id)
            => categoryProductRepository.Get(id);

        /// <summary>
        /// Both ids must match, so the pair selects the link for one product in one category.
        /// </summary>
        public CategoryProduct GetCategoryProduct(int productId, int productCategoryId)
            => categoryProductRepository.GetSingle(x => x.ProductId == productId && x.ProductCategoryId == productCategoryId);

        public CategoryProduct CreateOrUpdate(CategoryProduct categoryProduct)
        {
            Guard.Null(() => categoryProduct);

            return this.categoryProductRepository.CreateOrUpdate(categoryProduct);
        }
    }
}
