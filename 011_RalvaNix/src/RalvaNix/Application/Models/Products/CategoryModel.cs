/*
 * Describes a category view with breadcrumbs: its title, API address and introduction, child
 * category teasers, related articles, localized strings and a URL dictionary.
 */
using System.Collections.Generic;
using RalvaNix.Application.Models.Articles;
using RalvaNix.Application.Models.Breadcrumbs;

namespace RalvaNix.Application.Models.Products
{
    public class CategoryModel : BreadcrumbsModel
    {
        public string Title { get; set; }

        public string Api { get; set; }

        public IEnumerable<CategoryTeaserModel> Categories { get; set; }

        public Dictionary<string, string> Localization { get; set; }

        public Dictionary<string, string> Url { get; set; }

        public RelatedArticlesModel Articles { get; set; }

        public string Introduction { get; set; }
    }
}
