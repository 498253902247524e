/*
 * Mutable data holder for one facts-and-figures entry: identifier, title, text and image.
 */
namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class FactsAndFiguresItemViewModel
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public ImageViewModel Image { get; set; }
    }
}
