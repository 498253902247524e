/*
 * Describes a product view with breadcrumbs: its name, description and label, an ingredient list,
 * variants, localized strings, a URL dictionary and an enabled flag.
 */
using System.Collections.Generic;
using RalvaNix.Application.Models.Breadcrumbs;

namespace RalvaNix.Application.Models.Products
{
    public class ProductModel : BreadcrumbsModel
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public string Label { get; set; }

        public IEnumerable<string> Ingredients { get; set; }

        public IEnumerable<VariantModel> Variants { get; set; }

        public Dictionary<string, string> Localization { get; set; }

        public Dictionary<string, string> Url { get; set; }

        public bool IsEnabled { get; set; }
    }
}
