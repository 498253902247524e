/*
 * Serves RelatedProductCategory domain objects from RelatedProductCategoryInfo objects, taken from
 * the Dorbebex namespace, through Repository with the injected mapper. It declares nothing else.
 */
namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    using global::RalvaNix.Domain.Abstractions.Repositories.Products;
    using global::RalvaNix.Domain.Products;
    using AutoMapper;
    using global::Dorbebex;

    public class RelatedProductCategoryRepository : Repository<RelatedProductCategoryInfo, RelatedProductCategory>, IRelatedProductCategoryRepository
    {
        public RelatedProductCategoryRepository(IMapper mapper)
            : base(mapper)
        {        }
    }
}
