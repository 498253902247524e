/*
 * Gallery widget model: a title and an ordered list of gallery items.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Web.BakerySolutions.Models.Widgets.Gallery
{
    public class GalleryViewModel : BaseWidgetViewModel
    {
        public List<GalleryItemViewModel> Items { get; set; }
        public string Title { get; set; }
    }
}
