/*
 * Serves RelatedProduct domain objects from the Dorbebex RelatedProductInfo objects through
 * Repository, passing the injected mapper on. It adds no members.
 */
namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    using AutoMapper;
    using global::Dorbebex;
    using global::RalvaNix.Domain.Abstractions.Repositories.Products;
    using global::RalvaNix.Domain.Products;

    public class RelatedProductRepository : Repository<RelatedProductInfo, RelatedProduct>, IRelatedProductRepository
    {
        public RelatedProductRepository(IMapper mapper)
            : base(mapper)
        {        }
    }
}
