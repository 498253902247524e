/*
 * Base for about-us child pages, shared by the Our*Page types: text, image Guid, alias and order.
 */
using System;

namespace RalvaNix.Domain.Pages
{
    public class AboutUsChildPage : BasePage
    {
        public string Text { get; set; }
        public Guid Image { get; set; }
        public string Alias { get; set; }
        public int Order { get; set; }
    }
}
