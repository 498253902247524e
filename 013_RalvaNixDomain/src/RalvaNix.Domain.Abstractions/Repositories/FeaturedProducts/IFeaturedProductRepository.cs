/*
 * Gives FeaturedProduct pages the shared page operations and adds no members of its own here.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.FeaturedProducts;

namespace RalvaNix.Domain.Abstractions.Repositories.FeaturedProducts
{
    public interface IFeaturedProductRepository : IBasePageRepository<FeaturedProduct>
    {
    }
}
