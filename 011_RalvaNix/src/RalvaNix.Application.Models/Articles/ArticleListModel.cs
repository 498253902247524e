/*
 * Article list page data: a title, a string-keyed localization map, the article categories and
 * inherited breadcrumbs.
 */
using RalvaNix.Application.Models.Breadcrumbs;
using System.Collections.Generic;

namespace RalvaNix.Application.Models.Articles
{
    public class ArticleListModel : BreadcrumbsModel
    {
        public string Title { get; set; }
        public Dictionary<string, string> Localization { get; set; }
        public IEnumerable<ArticleCategoryModel> Categories { get; set; }
    }
}
