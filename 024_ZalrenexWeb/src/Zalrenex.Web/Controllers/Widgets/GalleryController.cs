/*
 * Renders the gallery widget for the first tile chosen in its properties. The gallery is loaded by
 * that tile's node GUID, given its localization and the widget anchor, and passed to the partial
 * view.
 */
using Kentico.PageBuilder.Web.Mvc;
using RalvaNix.Application.Web.Zalrenex.Facades;
using Zalrenex.Web.Models.Widgets.Gallery;
using System.Linq;
using System.Web.Mvc;

[assembly: RegisterWidget("Zalrenex.Widget.Gallery", typeof(Zalrenex.Web.Controllers.Widgets.GalleryController), "Gallery")]

namespace Zalrenex.Web.Controllers.Widgets
{
    public class GalleryController : WidgetController<GalleryProperties>
    {
        private readonly GalleryFacade galleryFacade;

        public GalleryController(GalleryFacade galleryFacade)
        {
            this.galleryFacade = galleryFacade;
        }

        public PartialViewResult Index()
        {
            var properties = GetProperties();

            // A missing tile list, an empty list or a first tile with no node GUID all end here
            // with a null result and no view. Later tiles are never consulted.
            if (properties.Tiles?.FirstOrDefault()?.NodeGuid == null)
            {
                return null;
            }

            var model = galleryFacade.GetGallery(properties.Tiles.First().NodeGuid);

            if (model == null)
            {
                // A node that yields no gallery also ends with a null result.
                return null;
            }
            model.Localization = galleryFacade.GetGalleryLocalization();
            model.ComponentSettings = new RalvaNix.Application.Web.Zalrenex.Models.Widgets.ComponentSettings()
            {
                AnchorId = !string.IsNullOrEmpty(properties.AnchorId) ? properties.AnchorId : string.Empty
            };

            return PartialView("Widgets/_Gallery", model);
        }
    }
}
