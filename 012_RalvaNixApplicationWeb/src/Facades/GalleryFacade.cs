/*
 * Builds gallery view models for the current site and culture. GetGallery asks SiteFacade for the
 * site id, culture and default culture, loads the gallery through GalleryService, then converts
 * it, with UrlFacade turning each image into a URL. GetGalleryLocalization supplies the gallery's
 * UI strings from resources.
 */
using RalvaNix.Domain.Services.BakerySolutions.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Application.Web.BakerySolutions.Models.Widgets.Gallery;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.BakerySolutions.Pages;

namespace RalvaNix.Application.Web.BakerySolutions.Facades {
    public class GalleryFacade {
        private readonly GalleryService galleryService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;

        public GalleryFacade(GalleryService galleryService, SiteFacade siteFacade, UrlFacade urlFacade) {
            this.galleryService = galleryService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
        }

        /// <summary>
        /// Everything the service needs except the node GUID comes from SiteFacade at call time.
        /// </summary>
        public GalleryViewModel GetGallery(Guid galleryNodeGuid) {
            var websiteChannelId = siteFacade.GetCurrentSiteId();
            var language = siteFacade.GetCurrentCulture();
            var defaultCulture = siteFacade.GetDefaultCulture();
            var gallery = galleryService.GetGallery(websiteChannelId, language, galleryNodeGuid, defaultCulture);
            return GetGalleryViewModel(gallery);
        }

        public GalleryViewModel GetGalleryViewModel(Gallery gallery) {
            // A null gallery gives a model with a null Title and null Items, not an empty list. An
            // item with no image gets a null Image. The alt text falls back to the image name when
            // the title is null or empty.
            return new GalleryViewModel() {
                Title = gallery?.GalleryTitle,
                Items = gallery != null ? gallery.Items.Select(x => new GalleryItemViewModel {
                    Id = x.NodeId,
                    Image = x.Image == null ? null : new GalleryItemImageViewModel { Src = urlFacade.GetImageUrl(x.Image.Guid, x.Image.Name), Alt = !string.IsNullOrEmpty(x.Image.Title) ? x.Image.Title : x.Image.Name },
                    Video = x.Video
                }).ToList() : null
            };
        }

        public Dictionary<string, string> GetGalleryLocalization() {
            // Each key pairs a gallery UI label with its resource string from SiteFacade.
            return new Dictionary<string, string> {
                {"gallery/zoom", siteFacade.GetResourceString("BakerySolutions.widget.gallery.zoom") },
                {"gallery/close",  siteFacade.GetResourceString("BakerySolutions.widget.gallery.close")},
                {"gallery/previousSlide",  siteFacade.GetResourceString("BakerySolutions.widget.gallery.previousSlide")},
                {"gallery/nextSlide",  siteFacade.GetResourceString("BakerySolutions.widget.gallery.nextSlide")},
            };
        }
    }
}
