/*
 * Describes a product category with name, description, URL, an active flag and segment names.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models.Products
{
    using System.Collections.Generic;

    public class CategoryViewModel
    {
        public string CategoryName { get; set; }

        public string CategoryDescription { get; set; }

        public string CategoryUrl { get; set; }

        public string SubcategoryName { get; set; }

        public bool Active { get; set; }

        public List<string> Segments { get; set; }

        /// <summary>
        /// Reuses this same type, so categories can nest to any depth.
        /// </summary>
        public List<CategoryViewModel> Subcategories { get; set; }
    }
}
