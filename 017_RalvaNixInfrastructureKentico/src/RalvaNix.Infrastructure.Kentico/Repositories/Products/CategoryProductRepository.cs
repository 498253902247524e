/*
 * Serves CategoryProduct domain objects from CategoryProductInfo objects through Repository,
 * passing the injected mapper on. It declares nothing else.
 */
namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    using global::RalvaNix.Domain.Abstractions.Repositories.Products;
    using global::RalvaNix.Domain.Products;
    using AutoMapper;

    public class CategoryProductRepository : Repository<CategoryProductInfo, CategoryProduct>, ICategoryProductRepository
    {
        public CategoryProductRepository(IMapper mapper)
            : base(mapper)
        {        }
    }
}
