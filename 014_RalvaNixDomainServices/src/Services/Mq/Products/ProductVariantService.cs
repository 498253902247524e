using System;
using System.Collections.Generic;
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;

namespace RalvaNix.Domain.Services.Products
{
    public class ProductVariantService
    {
        #region Private readonly properties

        private readonly IProductVariantRepository productVariantRepository;

        #endregion

        #region Constructor

        public ProductVariantService(IProductVariantRepository productVariantRepository)
        {
            this.productVariantRepository = productVariantRepository ?? throw new ArgumentNullException(nameof(productVariantRepository));
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Gets product variant by id.
        /// </summary>
        /// <param name="productVariantId">The product variant id.</param>
        /// <returns>Found productVariant. Otherwise null.</returns>
        public ProductVariant GetProductVariantById(int productVariantId)
        {
            return this.productVariantRepository.Get(productVariantId);
        }

        /// <summary>
        /// Gets product variant by title.
        /// </summary>
        /// <param name="title">The product variant title.</param>
        /// <returns>Found productVariant. Otherwise null.</returns>
        public ProductVariant GetProductVariantByTitle(string title)
        {
            return this.productVariantRepository.GetSingle(x => x.Title == title);
        }

        /// <summary>
        /// Gets all product variants.
        /// </summary>
        /// <returns>Found product variants. Otherwise empty.</returns>
        public IEnumerable<ProductVariant> GetProductVariants(int productVariantId)
        {
            return this.productVariantRepository.GetAll();
        }

        /// <summary>
        /// Creates or updates the product variant.
        /// </summary>
        /// <param name="productVariant">The product variant.</param>
        /// <returns>Updated or created product variant.</returns>
        public ProductVariant CreateOrUpdate(ProductVariant productVariant)
        {
            Guard.Null(() => productVariant);

            return this.productVariantRepository.CreateOrUpdate(productVariant);
        }

        #endregion
    }
}
