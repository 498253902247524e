/*
 * Builds gallery data for a widget. It reads the current site, culture and default culture from
 * the site facade and asks the gallery service for the gallery under a node. It then turns the
 * domain gallery into a view model whose image URLs come from the URL facade. It also supplies the
 * gallery's localized UI labels.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets.Gallery;
using RalvaNix.Domain.Zalrenex.Widgets.Gallery;
using RalvaNix.Domain.Services.Zalrenex.Services.Widgets;
using System;
using System.Collections.Generic;
using System.Linq;


namespace RalvaNix.Application.Web.Zalrenex.Facades
{
	public class GalleryFacade
	{
		private readonly GalleryService galleryService;
		private readonly SiteFacade siteFacade;
		private readonly UrlFacade urlFacade;

		public GalleryFacade(GalleryService galleryService, SiteFacade siteFacade, UrlFacade urlFacade)
		{
			this.galleryService = galleryService;
			this.siteFacade = siteFacade;
			this.urlFacade = urlFacade;
		}

		public GalleryViewModel GetGallery(Guid galleryNodeGuid)
		{
			var siteId = siteFacade.GetCurrentSiteId();
			var culture = siteFacade.GetCurrentCulture();
			var defaultCulture = siteFacade.GetDefaultCulture();
			
			var gallery = galleryService.GetGallery(siteId, culture, galleryNodeGuid, defaultCulture);

			return GetGalleryViewModel(gallery);
		}

	    public GalleryViewModel GetGalleryViewModel(Gallery gallery)
	    {
            return new GalleryViewModel
            {
                Items = gallery != null
                    ? gallery.Items.Select(x => new GalleryItemViewModel
                    {
                        Id = x.NodeId,

                        Image = x.Image == null ? null : new GalleryItemImageViewModel
                        {
                            Src = urlFacade.GetImageUrl(x.Image.Guid, x.Image.Name),
                            Alt = !string.IsNullOrEmpty(x.Image.Title) ? x.Image.Title : x.Image.Name
                        },

                        Video = x.Video

                    }).ToList()
                    : null
            };
        }

		/// <summary>
		/// Keys use the client-side "gallery/..." form, and each value is fetched by resource key
		/// through the site facade on every call.
		/// </summary>
		public Dictionary<string, string> GetGalleryLocalization() => new Dictionary<string, string>
		{
			{ "gallery/zoom", siteFacade.GetResourceString("zalrenex.widget.gallery.zoom") },
			{ "gallery/close", siteFacade.GetResourceString("zalrenex.widget.gallery.close") },
			{ "gallery/previousSlide", siteFacade.GetResourceString("zalrenex.widget.gallery.previousSlide") },
			{ "gallery/nextSlide", siteFacade.GetResourceString("zalrenex.widget.gallery.nextSlide") }
		};
	}
}
