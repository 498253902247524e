/*
 * Adds to the general ProductText operations calls that add or remove a like for a product in one
 * culture.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Products;

namespace RalvaNix.Domain.Abstractions.Repositories.Products
{
    public interface IProductTextRepository : IRepository<ProductText>
    {
        /// <summary>
        /// Likes are adjusted per product and culture, without loading a ProductText first.
        /// </summary>
        void AddLikeToProductText(int productId, string culture);
        void RemoveLikeFromProductText(int productId, string culture);
    }
}
