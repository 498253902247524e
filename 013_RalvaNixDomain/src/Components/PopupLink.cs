/*
 * Domain popup link holding text, a URL and an IEnumerable of HtmlAttribute name-value pairs.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Components
{
    public class PopupLink
    {
        public string Text { get; set; }
        public string Url { get; set; }
        public IEnumerable<HtmlAttribute> Attributes { get; set; }
    }
}
