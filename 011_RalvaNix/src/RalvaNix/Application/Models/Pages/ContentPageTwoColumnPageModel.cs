/*
 * Adds a headline, a text column, a list of images for the image column, and a flag that swaps the
 * two columns.
 */
using System.Collections.Generic;
using RalvaNix.Application.Models.Images;

namespace RalvaNix.Application.Models.Pages
{
    public class ContentPageTwoColumnPageModel : BasePageModel
    {
        public string HeadlineText { get; set; }
        public string TextContentColumn { get; set; }
        public List<ImageModel> ImagesColumn { get; set; }
        public bool SwapColumns { get; set; }
    }
}
