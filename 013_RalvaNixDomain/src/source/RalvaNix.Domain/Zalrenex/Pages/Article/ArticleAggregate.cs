/*
 * Groups an article with its PageTags list and a Gallery taken from Widgets.Gallery.
 */
using RalvaNix.Domain.Zalrenex.Widgets.Gallery;
using System.Collections.Generic;

namespace RalvaNix.Domain.Zalrenex.Pages.Article
{
    public class ArticleAggregate
    {
        public Article Article { get; set; }

        public List<PageTag> PageTags { get; set; }

        public Gallery Gallery { get; set; }
    }
}
