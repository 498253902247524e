/*
 * History page content: a title, a sequence of MilestoneModel items, string-keyed Localization and
 * Url maps, and inherited breadcrumbs.
 */
using RalvaNix.Application.Models.Breadcrumbs;
using System.Collections.Generic;

namespace RalvaNix.Application.Models.AboutUs
{
    public class OurHistoryModel : BreadcrumbsModel
    {
        public string Title { get; set; }
        public IEnumerable<MilestoneModel> Items { get; set; }
        public Dictionary<string, string> Localization { get; set; }
        public Dictionary<string, string> Url { get; set; }
    }
}
