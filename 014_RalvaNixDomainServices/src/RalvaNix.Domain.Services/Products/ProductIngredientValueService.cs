/*
 * Reads and saves the per-product values of ingredients through one repository. A value is found
 * by its own id or by the product and ingredient id pair, and all values of a product come back
 * through a predicate passed to GetAll. CreateOrUpdate runs Guard.Null on its argument before
 * handing it to the repository, whose result it returns.
 */
using Jalvetix.Common.Utils;
using Jalvetix.EventBus.Abstactions;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Events;
using RalvaNix.Domain.Products;
using System;
using System.Collections.Generic;

namespace RalvaNix.Domain.Services.Products
{
    public class ProductIngredientValueService
    {
        private readonly IProductIngredientValueRepository productIngredientValueRepository;

        public ProductIngredientValueService(IProductIngredientValueRepository productIngredientValueRepository)
        {
            this.productIngredientValueRepository = productIngredientValueRepository
                ?? throw new ArgumentNullException(nameof(productIngredientValueRepository));
        }

        public ProductIngredientValue GetProductIngredientValueById(int productIngredientValueId)
            => productIngredientValueRepository.Get(productIngredientValueId);

        /// <summary>
        /// The pair picks the value one ingredient has on one product; for product 5 and ingredient
        /// 2 the predicate keeps only rows where both ids match.
        /// </summary>
        public ProductIngredientValue GetProductIngredientValue(int productId, int productIngredientId)
            => this.productIngredientValueRepository.GetSingle(x => x.ProductId == productId && x.ProductIngredientId == productIngredientId);

        public IEnumerable<ProductIngredientValue> GetProductIngredientValues(int productId)
            => productIngredientValueRepository.GetAll(x => x.ProductId == productId);

        public ProductIngredientValue CreateOrUpdate(ProductIngredientValue productIngredientValue)
        {
            Guard.Null(() => productIngredientValue);

            return this.productIngredientValueRepository.CreateOrUpdate(productIngredientValue);
        }
    }
}
