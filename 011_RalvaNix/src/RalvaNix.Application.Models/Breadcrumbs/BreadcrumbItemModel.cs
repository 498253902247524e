/*
 * BreadcrumbsModel is the base that page models inherit to carry a list of BreadcrumbItemModel
 * entries. BreadcrumbData and BreadcrumbListItem hold a trail in a second shape, with a numbered
 * position per item.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Models.Breadcrumbs
{
    public class BreadcrumbItemModel
    {
        public string Id { get; set; }
        public string Url { get; set; }
        public string Label { get; set; }
        public bool Selected { get; set; }
    }

    public class BreadcrumbsModel
    {
        public List<BreadcrumbItemModel> Breadcrumbs { get; set; }
    }

    public class BreadcrumbData
    {
        /// <summary>
        /// These names are kept exactly as written; a name-based serializer emits them verbatim, so
        /// renaming them changes its output.
        /// </summary>
        public string __context { get; set; }
        public string __type { get; set; }
        public List<BreadcrumbListItem> itemListElement { get; set; }
    }

    public class BreadcrumbListItem
    {
        public string __type { get; set; }
        public int position { get; set; }
        public string name { get; set; }
        public string item { get; set; }
    }
}
