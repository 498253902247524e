/*
 * Two-column content page: top content, an images column, a text column, and a flag that swaps the
 * columns.
 */
namespace RalvaNix.Domain.Dorbebex.Pages
{
    public class ContentPageTwoColumns : BasePage
    {
        public string TopContent { get; set; }
        public string ImagesColumn { get; set; }
        public string TextContentColumn { get; set; }
        public bool SwapColumns { get; set; }
    }
}
