namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    using RalvaNix.Domain.Abstractions.Repositories.Products;
    using RalvaNix.Domain.Products;
    using AutoMapper;
    using global::Dorbebex;

    public class RelatedProductCategoryRepository : Repository<RelatedProductCategoryInfo, RelatedProductCategory>, IRelatedProductCategoryRepository
    {
        public RelatedProductCategoryRepository(IMapper mapper)
            : base(mapper)
        {        }
    }
}
