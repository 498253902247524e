/*
 * Records one product code saved to a wish list identified by a Guid, along with its culture, site
 * and last change time.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class WishListItem
    {
        public Int32 Id { get; set; }
        public Guid Guid { get; set; }
        public Guid WishListGuid { get; set; }
        public String ProductCode { get; set; }
        public String Culture { get; set; }
        public Int32 SiteId { get; set; }
        public DateTime LastModified { get; set; }
    }
}
