/*
 * Records one page visit: contact, UTC timestamp, node, site id and name, culture, URL and alias,
 * and the product, product category and category hierarchy as strings.
 */
using System;

namespace RalvaNix.Domain.Tracking
{
    public class PageVisitEvent
    {
        public int ContactId { get; set; }
        public DateTimeOffset TimeStampUtc { get; set; }
        public int NodeId { get; set; }
        public int SiteId { get; set; }
        public string SiteName { get; set; }
        public string Culture { get; set; }
        public string Url { get; set; }
        public string Alias { get; set; }
        public string Product { get; set; }
        public string ProductCategory { get; set; }
        public string ProductCategoryHierarchy { get; set; }
    }
}
