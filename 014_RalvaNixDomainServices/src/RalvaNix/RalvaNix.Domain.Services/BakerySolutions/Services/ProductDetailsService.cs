/*
 * Passes product details page lookups straight to a repository, by document id for a single page
 * or by site id and culture for all matching pages.
 */
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.BakerySolutions.Pages;
using System.Collections.Generic;

namespace RalvaNix.Domain.Services.BakerySolutions.Services
{
    public class ProductDetailsService
    {
        private readonly IProductDetailsRepository productDetailsRepository;

        public ProductDetailsService(IProductDetailsRepository productDetailsRepository)
        {
            this.productDetailsRepository = productDetailsRepository;
        }

        public ProductDetails GetProductDetails(int documentId)
        {
            return productDetailsRepository.Get(documentId);
        }

        /// <summary>
        /// This overload differs from the single-item lookup only by its parameters. The sequence
        /// is returned exactly as the repository gives it, without being copied into a list.
        /// </summary>
        public IEnumerable<ProductDetails> GetProductDetails(int siteId, string culture)
        {
            return productDetailsRepository.GetAll(siteId, culture);
        }
    }
}
