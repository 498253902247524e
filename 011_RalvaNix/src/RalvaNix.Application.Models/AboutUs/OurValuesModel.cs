/*
 * Values page content: a title, a Tabs sequence of ValueModel entries, one LinkModel and inherited
 * breadcrumbs, with no localization map.
 */
using RalvaNix.Application.Models.Breadcrumbs;
using RalvaNix.Application.Models.Links;
using System.Collections.Generic;

namespace RalvaNix.Application.Models.AboutUs
{
    public class OurValuesModel : BreadcrumbsModel
    {
        public string Title { get; set; }
        public IEnumerable<ValueModel> Tabs { get; set; }
        public LinkModel Link { get; set; }
    }
}
