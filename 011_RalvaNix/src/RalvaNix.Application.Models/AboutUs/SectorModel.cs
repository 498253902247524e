/*
 * Holds two plain content types: SectorModel pairs a title and summary with a single
 * non-responsive ImageModel, and ValueModel is a title and text.
 */
using RalvaNix.Application.Models.Images;

namespace RalvaNix.Application.Models.AboutUs
{
    public class SectorModel
    {
        public string Title { get; set; }
        public string Summary { get; set; }
        public ImageModel Image { get; set; }
    }

    public class ValueModel
    {
        public string Title { get; set; }
        public string Text { get; set; }
    }
}
