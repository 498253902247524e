namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    using AutoMapper;
    using global::Dorbebex;
    using RalvaNix.Domain.Abstractions.Repositories.Products;
    using RalvaNix.Domain.Products;

    public class RelatedProductRepository : Repository<RelatedProductInfo, RelatedProduct>, IRelatedProductRepository
    {
        public RelatedProductRepository(IMapper mapper)
            : base(mapper)
        {        }
    }
}
