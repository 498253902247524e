/*
 * Exposes product ingredients from one repository: lookup by id, by exact title, all of them, or
 * those tied to a product, plus a single save path. Each method forwards to the repository in one
 * call, and only CreateOrUpdate checks its argument first.
 */
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;
using System;
using System.Collections.Generic;

namespace RalvaNix.Domain.Services.Products
{
    public class ProductIngredientService
    {
        private readonly IProductIngredientRepository productIngredientRepository;

        public ProductIngredientService(IProductIngredientRepository productIngredientRepository)
        {
            this.productIngredientRepository = productIngredientRepository
                ?? throw new ArgumentNullException(nameof(productIngredientRepository));
        }

        public ProductIngredient GetProductIngredientById(int productIngredientId)
            => this.productIngredientRepository.Get(productIngredientId);

        /// <summary>
        /// Matches on the whole title through the == predicate handed to GetSingle, not on a part
        /// of it.
        /// </summary>
        public ProductIngredient GetProductIngredientByTitle(string title)
            => this.productIngredientRepository.GetSingle(x => x.Title == title);

        public IEnumerable<ProductIngredient> GetProductIngredients()
            => this.productIngredientRepository.GetAll();

        /// <summary>
        /// Filtering by product is left to the repository's own GetByProductId rather than a
        /// predicate built here.
        /// </summary>
        public IEnumerable<ProductIngredient> GetProductIngredientsByProductId(int productId)
            => this.productIngredientRepository.GetByProductId(productId);

        public ProductIngredient CreateOrUpdate(ProductIngredient productIngredient)
        {
            Guard.Null(() => productIngredient);

            return this.productIngredientRepository.CreateOrUpdate(productIngredient);
        }
    }
}
