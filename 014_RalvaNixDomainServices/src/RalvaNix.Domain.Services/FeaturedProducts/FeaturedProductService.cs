/*
 * Returns the featured products under one parent node for a site and culture, as a list sorted by
 * Order.
 */
namespace RalvaNix.Domain.Services.FeaturedProducts
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using global::RalvaNix.Domain.Abstractions.Repositories.FeaturedProducts;
    using global::RalvaNix.Domain.FeaturedProducts;

    public class FeaturedProductService
    {
        private readonly IFeaturedProductRepository featuredProductRepository;

        public FeaturedProductService(IFeaturedProductRepository featuredProductRepository)
        {
            this.featuredProductRepository = featuredProductRepository ?? throw new ArgumentNullException(nameof(featuredProductRepository));
        }

        /// <summary>
        /// The repository receives both a ParentNodeId filter and an ordering function, so the
        /// sorting by Order is left to it; a null repository result passes through as null rather
        /// than an empty list.
        /// </summary>
        public List<FeaturedProduct> GetFeaturedProducts(int siteId, string culture, int parentNodeId)
        {
            return featuredProductRepository.GetAll(siteId, culture, x => x.ParentNodeId == parentNodeId, x => x.OrderBy(y => y.Order))?.ToList();
        }
    }
}
