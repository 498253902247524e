/*
 * Manages the items of one wish list, identified by its guid. Reading enriches each stored item
 * with its product, that product's parent and its packaging variant. Toggling adds or removes an
 * item by product code, culture and site, then returns the enriched list through the same read
 * path. Clearing deletes every item of the list.
 */
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Products;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Services.Products
{
    public class WishListItemService
    {
        private readonly IWishListItemRepository wishListItemRepository;
        private readonly IPackagingVariantRepository packagingVariantRepository;
        private readonly ProductService productService;

        public WishListItemService(IWishListItemRepository wishListItemRepository, IPackagingVariantRepository packagingVariantRepository, ProductService productService)
        {
            this.wishListItemRepository = wishListItemRepository;
            this.packagingVariantRepository = packagingVariantRepository;
            this.productService = productService;
        }

        public List<WishListItemAggregate> GetWishListItems(Guid wishListGuid)
        {
            var wishListItems = this.wishListItemRepository.GetAll(x => x.WishListGuid == wishListGuid).Select(x => new WishListItemAggregate()
            {
                Item = x
            }).ToList();

            // The parent is found through the ParentCode of the item's own product, so the product
            // lookup must come first. Each item costs two product lookups and one packaging
            // lookup.
            wishListItems.ForEach(x => {
                var product = this.productService.GetProductByCode(x.Item.SiteId, x.Item.Culture, x.Item.ProductCode);
                var parentProduct = this.productService.GetProductByCode(x.Item.SiteId, x.Item.Culture, product.ParentCode);
                var packagingProduct = this.packagingVariantRepository.GetPackagingVariant(x.Item.SiteId, x.Item.Culture, x.Item.ProductCode);
                x.ParentProduct = parentProduct;
                x.Product = product;
                x.PackagingVariant = packagingProduct;
            });

            return wishListItems;
        }

        public List<WishListItemAggregate> CreateOrDeleteWishListItem(Guid wishListGuid, string productCode, string culture, int siteId)
        {
            var wishListItemLists = this.wishListItemRepository.GetAll(x => x.WishListGuid == wishListGuid);
            // A match needs all three of product code, culture and site to agree. For example, the
            // same code in another culture counts as absent, so a new item is added. When several
            // items match, only the first found is deleted.
            if (wishListItemLists.Any(x => x.ProductCode == productCode && x.Culture == culture && x.SiteId == siteId))
            {
                var wishListItemToDelete = wishListItemLists.FirstOrDefault(x => x.ProductCode == productCode && x.Culture == culture && x.SiteId == siteId);
                wishListItemRepository.Delete(wishListItemToDelete.Id);
            }
            else
            {
                WishListItem wishListItem = new WishListItem()
                {
                    WishListGuid = wishListGuid,
                    ProductCode = productCode,
                    Culture = culture,
                    SiteId = siteId
                };
                wishListItemRepository.CreateOrUpdate(wishListItem);
            }

            // Re-reads from the repository so the caller gets the list as it stands after the add
            // or delete.
            return this.GetWishListItems(wishListGuid);
        }

        public void ClearWishList(Guid wishListGuid)
        {
            // Items are deleted one at a time by Id. A list with no items leaves the loop with
            // nothing to do.
            var items = this.wishListItemRepository.GetAll(x => x.WishListGuid == wishListGuid);
            foreach (var item in items)
            {
                wishListItemRepository.Delete(item.Id);
            }
        }
    }
}
