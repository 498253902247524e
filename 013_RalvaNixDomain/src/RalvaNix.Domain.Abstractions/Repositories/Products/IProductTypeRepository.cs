/*
 * Gives ProductType records the general create, read and delete operations.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Products;

namespace RalvaNix.Domain.Abstractions.Repositories.Products
{
    public interface IProductTypeRepository : IRepository<ProductType>
    {
    }
}
