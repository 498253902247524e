/*
 * Related article teasers with string-keyed localization and URL maps, and no title or
 * breadcrumbs.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Models.Articles
{
    public class RelatedArticlesModel
    {
        public IEnumerable<ArticleTeaserModel> Articles { get; set; }
        public Dictionary<string, string> Localization { get; set; }
        public Dictionary<string, string> Url { get; set; }

    }
}
