/*
 * Not-found page content: text, an image Guid, and a link with a title and URL.
 */
using RalvaNix.Domain.Attachments;
using System;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class NotFoundPage : BasePage
    {
        public string Text { get; set; }

        public Guid Image { get; set; }

        public string LinkTitle { get; set; }

        public string LinkUrl { get; set; }
    }
}
