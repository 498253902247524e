/*
 * Bundles a wish list item with its product, that product's parent product, and its packaging
 * variant.
 */
namespace RalvaNix.Domain.Products
{
    public class WishListItemAggregate
    {
        public WishListItem Item { get; set; }

        public Product ParentProduct { get; set; }

        public Product Product { get; set; }

        public PackagingVariant PackagingVariant { get; set; }
    }
}
