/*
 * Describes a product category: its ids, parent id, priority, site, culture, display texts, image
 * and an integer Products figure.
 */
using System;
using RalvaNix.Domain.Attachments;

namespace RalvaNix.Domain.Products
{
    public class ProductCategory
    {
        public Int32 Id { get; set; }
        public Guid Guid { get; set; }
        public Int32 ParentId { get; set; }
        public Int32 Priority { get; set; }
        public Boolean IsEnabled { get; set; }
        public Int32 SiteId { get; set; }
        public String Name { get; set; }
        public String DisplayName { get; set; }
        public String Title { get; set; }
        public String NormalizedTitle { get; set; }
        public String Description { get; set; }
        public String Culture { get; set; }
        public Int32 Products { get; set; }
        public MetaFile Image { get; set; }
        public String ImageType { get; set; }
        /// <summary>
        /// Lowercases NormalizedTitle with the current culture, whereas Product.Alias uses the
        /// invariant culture. A null NormalizedTitle gives a null Alias instead of throwing.
        /// </summary>
        public String Alias => this.NormalizedTitle?.ToLower();
        public string DescriptionContent { get; set; }
    }
}
