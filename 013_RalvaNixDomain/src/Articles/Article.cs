/*
 * Article page content: body and teaser text, image references as Guids, category ids held in one
 * string, an alias, creation time and reading time.
 */
using System;

namespace RalvaNix.Domain.Articles
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class Article : BasePage
    {
        public string CategoryIds { get; set; }
        public string Text { get; set; }
        public string TeaserText { get; set; }
        public Guid TeaserImage { get; set; }
        public Guid Image { get; set; }
        public string Alias { get; set; }
        public DateTime CreatedWhen { get; set; }
        public int ReadingTime { get; set; }
    }
}
