/*
 * Highlight cards block on top of Base with a cards title.
 */
namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class HighlightCards : Base
    {
        public string CardsTitle { get; set; }
    }
}
