/*
 * Gallery widget model that adds a list of gallery items and a concept logo to the shared
 * component settings and localization.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Web.Zalrenex.Models.Widgets.Gallery
{
    public class GalleryViewModel : BaseWidgetViewModel
    {        
        public List<GalleryItemViewModel> Items { get; set; }
        public GalleryConceptLogoViewModel ConceptLogo { get; set; }
    }
}
