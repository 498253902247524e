/*
 * A store-related item, used for a store's marker and services, whose equality depends only on
 * ExternalId.
 */
using System;

namespace RalvaNix.Domain.Stores
{
    public class StoreItem : IEquatable<StoreItem>
    {
        public string Id { get; set; }
        public string ExternalId { get; set; }
        public string Title { get; set; }
        public string Language { get; set; }
        public string OrderIndex { get; set; }

        public bool Equals(StoreItem other)
        {
            if (other == null)
            {
                return false;
            }

            if (this == other)
            {
                return true;
            }

            // Items that differ in Id or Title but share an ExternalId count as equal, and two
            // null ExternalIds also match; GetHashCode uses the same key and returns 0 for null.
            return string.Equals(ExternalId, other.ExternalId);
        }

        public override int GetHashCode()
        {
            return ExternalId?.GetHashCode() ?? 0;
        }
    }
}
