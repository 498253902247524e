/*
 * Franchise page content: a title, text, a responsive image and inherited breadcrumbs.
 * Localization and Url are both string-keyed maps, so URLs are read by key.
 */
using RalvaNix.Application.Models.Breadcrumbs;
using RalvaNix.Application.Models.Images;
using System.Collections.Generic;

namespace RalvaNix.Application.Models.AboutUs
{
    public class OurFranchiseModel : BreadcrumbsModel
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public ResponsiveImageModel Image { get; set; }
        public Dictionary<string, string> Localization { get; set; }
        public Dictionary<string, string> Url { get; set; }
    }
}
