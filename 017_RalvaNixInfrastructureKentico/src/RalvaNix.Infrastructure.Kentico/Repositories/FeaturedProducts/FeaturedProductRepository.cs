/*
 * Serves featured products by binding the FeaturedProduct page type to its domain model through
 * CachedPageRepository; the constructor only forwards the mapper and false.
 */
using AutoMapper;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;
using CMS.SiteProvider;
using Force.DeepCloner;
using RalvaNix.Domain.Abstractions.Repositories.FeaturedProducts;
using _FeaturedProduct = RalvaNix.Domain.FeaturedProducts.FeaturedProduct;

namespace RalvaNix.Infrastructure.Kentico.Repositories.FeaturedProducts
{
    public class FeaturedProductRepository : CachedPageRepository<FeaturedProduct, _FeaturedProduct>, IFeaturedProductRepository
    {
        public FeaturedProductRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
