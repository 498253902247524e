/*
 * Treats two ProductText entries as equal when they share ProductId and Culture, ignoring every
 * other field, so there is one text per product and culture.
 */
using RalvaNix.Domain.Products;
using System.Collections.Generic;

namespace RalvaNix.Domain.Services.Compare
{
    public class ProductTextEqualityComparer : IEqualityComparer<ProductText>
    {
        public bool Equals(ProductText x, ProductText y)
        {
            return x.ProductId == y.ProductId
                && x.Culture == y.Culture;
        }

        public int GetHashCode(ProductText obj)
        {
            // The tuple hash is built from the same two fields that Equals compares, which keeps
            // equal items in the same hash bucket.
            return (obj.ProductId, obj.Culture).GetHashCode();
        }
    }
}
