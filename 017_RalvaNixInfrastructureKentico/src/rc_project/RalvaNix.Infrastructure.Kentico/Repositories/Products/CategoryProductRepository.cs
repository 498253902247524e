namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    using RalvaNix.Domain.Abstractions.Repositories.Products;
    using RalvaNix.Domain.Products;
    using AutoMapper;

    public class CategoryProductRepository : Repository<CategoryProductInfo, CategoryProduct>, ICategoryProductRepository
    {
        public CategoryProductRepository(IMapper mapper)
            : base(mapper)
        {        }
    }
}
