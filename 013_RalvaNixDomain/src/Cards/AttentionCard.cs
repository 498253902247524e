/*
 * Card content with text and a link given by label, URL and theme.
 */
namespace RalvaNix.Domain.Cards
{
    public class AttentionCard : Base
    {
        public string Text { get; set; }
        public string LinkLabel { get; set; }
        public string LinkUrl { get; set; }
        public string LinkTheme { get; set; }
    }
}
