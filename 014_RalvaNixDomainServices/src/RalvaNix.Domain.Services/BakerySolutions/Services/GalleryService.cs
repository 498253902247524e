/*
 * Loads a gallery page by node GUID, falling back to the default culture when the requested one
 * has no version. It then fills the gallery's Items with its child items sorted by Order and
 * returns that same object, or null when neither culture has a gallery.
 */
#region using

using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.BakerySolutions.Pages;
using System.Linq;

#endregion

namespace RalvaNix.Domain.Services.BakerySolutions.Services
{
    #region [ UsingFiles ]

    #endregion

    public class GalleryService
    {
        private readonly IGalleryRepository galleryRepository;
        private readonly IGalleryItemRepository itemRepository;

        public GalleryService(IGalleryRepository galleryRepository, IGalleryItemRepository itemRepository)
        {
            this.galleryRepository = galleryRepository;
            this.itemRepository = itemRepository;
        }

        /// <summary>
        /// Example: culture "fr-FR" missing and defaultCulture "en-US" present returns the en-US
        /// gallery.
        /// </summary>
        public Gallery GetGallery(int siteId, string culture, System.Guid galleryNodeGuid, string defaultCulture)
        {
            var galleryRoot = galleryRepository.Get(galleryNodeGuid, culture);
            if (galleryRoot == null)
            {
                galleryRoot = galleryRepository.Get(galleryNodeGuid, defaultCulture);

                if (galleryRoot == null)
                {
                    return null;
                }
            }

            // Items use galleryRoot.Culture, so after a fallback they come from the default
            // culture too, while siteId comes from the argument. ToList materializes them before
            // the gallery is returned.
            galleryRoot.Items = this.itemRepository.GetAll(siteId, galleryRoot.Culture, x => x.NodeParentId == galleryRoot.NodeId, x => x.OrderBy(y => y.Order)).ToList();
            return galleryRoot;
        }
    }
}
