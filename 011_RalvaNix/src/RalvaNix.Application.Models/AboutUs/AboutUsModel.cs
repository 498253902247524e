/*
 * Data for the about-us page: a title, teaser cards, a string-to-string localization map and
 * inherited breadcrumbs.
 */
using RalvaNix.Application.Models.Breadcrumbs;
using System.Collections.Generic;

namespace RalvaNix.Application.Models.AboutUs
{
    public class AboutUsModel : BreadcrumbsModel
    {
        public string Title { get; set; }
        public IEnumerable<AboutUsTeaserModel> Articles { get; set; }
        public Dictionary<string, string> Localization { get; set; }
    }
}
