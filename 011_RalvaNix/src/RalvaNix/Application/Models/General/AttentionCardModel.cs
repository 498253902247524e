/*
 * Holds a card's title, text, button label and URL, a themed button link and a visibility flag.
 */
using RalvaNix.Application.Models.Links;
namespace RalvaNix.Application.Models.General
{
    public class AttentionCardModel
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string BtnLabel { get; set; }
        public string BtnUrl { get; set; }
        /// <summary>
        /// Always returns "ghost-link". It has no setter, so it cannot differ from card to card.
        /// </summary>
        public string BtnTheme { get { return "ghost-link"; } }
        public ThemeLinkModel Btn { get; set; }
        public bool IsVisible { get; set; }
    }
}
