/*
 * Flattens one product for display: name, ids, description, category, subcategory, URL, segment
 * and technology as strings, an IsNew flag, an image model, and string sequences for filters,
 * concepts and moments.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models.Products
{
    using System.Collections.Generic;
    using global::RalvaNix.Application.Models.Products;

    public class ProductViewModel
    {
        public string Name { get; set; }

        /// <summary>
        /// Id is a string and ProductId a separate int; nothing in this type links the two.
        /// </summary>
        public string Id { get; set; }

        public int ProductId { get; set; }

        public string Description { get; set; }

        public string Category { get; set; }

        public string Subcategory { get; set; }

        public string Url { get; set; }

        public string Segment { get; set; }

        public string Technology { get; set; }

        public bool IsNew { get; set; }

        public ProductImageModel Images { get; set; }

        public IEnumerable<string> Filters { get; set; }

        public IEnumerable<string> Concepts { get; set; }

        public IEnumerable<string> Moments { get; set; }
    }
}
