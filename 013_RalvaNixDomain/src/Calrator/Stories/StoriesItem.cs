/*
 * One story entry: text, an image Guid, and a link given by title, URL and target.
 */
using System;

namespace RalvaNix.Domain.Calrator.Stories
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class StoriesItem : BasePage
    {
        public string Text { get; set; }
        public string LinkTitle { get; set; }
        public string LinkUrl { get; set; }
        public string LinkTarget { get; set; }
        public Guid Image { get; set; }
    }
}
