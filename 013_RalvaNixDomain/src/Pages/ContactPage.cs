/*
 * Contact page content: a summary and phone number, plus an attention card given by title, text,
 * link label and URL, and a visibility flag.
 */
namespace RalvaNix.Domain.Pages
{
    public class ContactPage : BasePage
    {
        public string Summary { get; set; }
        public string Phone { get; set; }
        public string AttentionCardTitle { get; set; }
        public string AttentionCardText { get; set; }
        public string AttentionCardLinkLabel { get; set; }
        public string AttentionCardLinkUrl { get; set; }
        public bool AttentionCardIsVisible { get; set; }
    }
}
