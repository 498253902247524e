/*
 * Reads and saves the values products hold for parameters through one repository. Values are found
 * by their own id, by the product and parameter id pair, by product, or by site, and the site set
 * can be narrowed to one parameter. CreateOrUpdate checks its argument with Guard.Null and returns
 * what the repository gives back.
 */
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Services.Products
{
    public class ProductParameterValueService
    {
        private readonly IProductParameterValueRepository productParameterValueRepository;

        public ProductParameterValueService(IProductParameterValueRepository productParameterValueRepository)
        {
            this.productParameterValueRepository = productParameterValueRepository
                ?? throw new ArgumentNullException(nameof(productParameterValueRepository));
        }

        public ProductParameterValue GetProductParameterValueById(int productParameterValueId)
            => productParameterValueRepository.Get(productParameterValueId);

        /// <summary>
        /// Both ids must match, so for product 4 and parameter 9 only the value of parameter 9 on
        /// product 4 is selected.
        /// </summary>
        public ProductParameterValue GetProductParameterValue(int productId, int productParameterId)
            => productParameterValueRepository.GetSingle(x => x.ProductId == productId && x.ProductParameterId == productParameterId);

        public IEnumerable<ProductParameterValue> GetProductParameterValues(int productId)
            => productParameterValueRepository.GetProductParameterValueByProductId(productId);

        public IEnumerable<ProductParameterValue> GetProductParameterValuesBySiteId(int siteId)
            => productParameterValueRepository.GetProductParameterValueBySiteId(siteId);

        /// <summary>
        /// Fetches the values for the site from the repository, then narrows them with LINQ Where,
        /// which is deferred, so the filter runs only when the result is enumerated; for site 3 and
        /// parameter 9 only site-3 values with ProductParameterId 9 remain.
        /// </summary>
        public IEnumerable<ProductParameterValue> GetProductParameterValuesByParameterId(int siteId, int productParameterId)
            => productParameterValueRepository.GetProductParameterValueBySiteId(siteId).Where( x => x.ProductParameterId == productParameterId);

        public ProductParameterValue CreateOrUpdate(ProductParameterValue productParameterValue)
        {
            Guard.Null(() => productParameterValue);

            return this.productParameterValueRepository.CreateOrUpdate(productParameterValue);
        }
    }
}
