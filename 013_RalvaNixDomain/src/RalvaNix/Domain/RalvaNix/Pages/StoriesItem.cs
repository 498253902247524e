/*
 * One story entry: text, an image Guid, and a link with title, URL and target.
 */
using RalvaNix.Domain.Attachments;
using System;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class StoriesItem : Base
    {
        public string Text { get; set; }

        public string LinkTitle { get; set; }

        public string LinkUrl { get; set; }

        public string LinkTarget { get; set; }

        public Guid Image { get; set; }
    }
}
