/*
 * A model with breadcrumbs that holds a title and a sequence of category teasers.
 */
using System.Collections.Generic;
using RalvaNix.Application.Models.Breadcrumbs;

namespace RalvaNix.Application.Models.Products
{
    public class CategoryListModel : BreadcrumbsModel
    {
        public string Title { get; set; }

        public IEnumerable<CategoryTeaserModel> Categories { get; set; }
    }
}
