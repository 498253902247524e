using System;
using System.Linq;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Widgets;
using RalvaNix.Domain.Zalrenex.Widgets.Gallery;

namespace RalvaNix.Domain.Services.Zalrenex.Services.Widgets
{
    /// <summary>
    /// The Gallery Service.
    /// </summary>
    public class GalleryService
    {
        /// <summary>
        /// The gallery repository.
        /// </summary>
        private readonly IGalleryRepository galleryRepository;

        /// <summary>
        /// The item repository.
        /// </summary>
        private readonly IGalleryItemRepository itemRepository;

        /// <summary>
        /// Initializes a new instance of the <see cref="GalleryService"/> class.
        /// </summary>
        /// <param name="galleryRepository">
        /// The gallery repository.
        /// </param>
        /// <param name="itemRepository">
        /// The item repository.
        /// </param>
        public GalleryService(IGalleryRepository galleryRepository, IGalleryItemRepository itemRepository)
        {
            this.galleryRepository = galleryRepository;
            this.itemRepository = itemRepository;
        }

        /// <summary>
        /// Gets the gallery.
        /// </summary>
        /// <param name="siteId">The site identifier.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="galleryNodeGuid">The gallery node unique identifier.</param>
        /// <param name="defaultCulture">The default culture.</param>
        /// <returns> The Gallery. </returns>
        public Gallery GetGallery(int siteId, string culture, Guid galleryNodeGuid, string defaultCulture)
        {
            var galleryRoot = this.galleryRepository.Get(galleryNodeGuid, culture);
            if (galleryRoot == null)
            {
                galleryRoot = this.galleryRepository.Get(galleryNodeGuid, defaultCulture);
                if (galleryRoot == null)
                {
                    return null;
                }
            }

            galleryRoot.Items = this.itemRepository.GetAll(
                siteId,
                galleryRoot.Culture,
                x => x.NodeParentId == galleryRoot.NodeId,
                x => x.OrderBy(y => y.Order)).ToList();
            return galleryRoot;
        }
    }
}
