/*
 * A set of related articles paired with a single Url, built on the shared Base type.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Articles
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class RelatedArticles : Base
    {
        public string Url { get; set; }
        public IEnumerable<Article> Articles { get; set; }
    }
}
