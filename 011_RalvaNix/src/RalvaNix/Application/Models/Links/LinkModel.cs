/*
 * Base link with a label, URL, target and highlight flag. The navigation, social, theme and footer
 * link types all extend it.
 */
namespace RalvaNix.Application.Models.Links
{
    public class LinkModel
    {
        public string Label { get; set; }

        public string Url { get; set; }

        public string Target { get; set; }

        public bool IsHighlighted { get; set; }
    }
}
