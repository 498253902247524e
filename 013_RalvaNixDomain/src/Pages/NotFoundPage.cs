/*
 * A not-found page with text, an image Guid and an alias.
 */
using System;

namespace RalvaNix.Domain.Pages
{
    public class NotFoundPage: BasePage
    {
        public string Text { get; set; }
        public Guid Image { get; set; }
        public string Alias { get; set; }
    }
}
