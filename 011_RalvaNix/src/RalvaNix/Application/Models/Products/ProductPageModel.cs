/*
 * A flat product record that does not derive from BreadcrumbsModel. It holds the id, name,
 * description, category, subcategory, URL, segment, technology, three image strings, and arrays of
 * filter and concept strings.
 */
namespace RalvaNix.Application.Models.Products
{
    public class ProductPageModel
    {
        public string Name { get; set; }
        public int Id { get; set; }
        public string Description { get; set; }
        public string Category { get; set; }
        public string Subcategory { get; set; }
        public string Url { get; set; }
        public string Segment { get; set; }
        public string Technology { get; set; }
        public ProductImageModel Images { get; set; }
        public string[] Filters { get; set; }
        public string[] Concepts { get; set; }
    }
}
