/*
 * Loads the related-product blocks under a parent node for a site and culture, sorted by Order. It
 * then fills each block's Products from ProductService, using the block's Id and the same culture.
 */
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Services.Products
{
    public class RelatedProductsService
    {
        private readonly IRelatedProductsRepository relatedProductsRepository;
        private readonly ProductService productService;

        public RelatedProductsService(IRelatedProductsRepository relatedProductsRepository, ProductService productService)
        {
            this.relatedProductsRepository = relatedProductsRepository ?? throw new ArgumentNullException(nameof(relatedProductsRepository));
            this.productService = productService ?? throw new ArgumentNullException(nameof(productService));
        }

        public IEnumerable<RelatedProducts> GetRelatedProducts(int parentNodeId, int siteId, string culture)
        {
            IEnumerable<RelatedProducts> relatedProducts = this.relatedProductsRepository.GetAll(siteId, culture, x => x.NodeParentId == parentNodeId, x => x.OrderBy(y => y.Order));

            // ProductService is called once for each block, and the blocks are changed in place
            // and returned as the same sequence.
            foreach (RelatedProducts model in relatedProducts)
                model.Products = this.productService.GetRelatedProducts(model.Id, culture);

            return relatedProducts;
        }
    }
}
