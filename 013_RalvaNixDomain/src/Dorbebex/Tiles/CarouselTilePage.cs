/*
 * A carousel tile page with text, an integer Size and a back link.
 */
namespace RalvaNix.Domain.Dorbebex.Tiles
{
    public class CarouselTilePage : BasePage
    {
        public string Text { get; set; }
        public int Size { get; set; }
        public string BackLinkTitle { get; set; }
        public string BackLinkUrl { get; set; }
    }
}
