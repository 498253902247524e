/*
 * Maps WishListItemInfo objects to WishListItem through the cached generic base repository,
 * passing false, with no members of its own.
 */
using AutoMapper;

using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Products
{
    public class WishListItemRepository : CachedRepository<WishListItemInfo, WishListItem>, IWishListItemRepository
    {
        public WishListItemRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
