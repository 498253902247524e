/*
 * Fetches the image galleries placed under a parent node for a site and culture, either as a
 * single gallery or as every matching one.
 */
namespace RalvaNix.Domain.Services.Images
{
    using System;
    using System.Collections.Generic;
    using global::RalvaNix.Domain.Abstractions.Repositories.Images;
    using global::RalvaNix.Domain.Images;

    public class ImageGalleryService
    {
        private readonly IImageGalleryRepository imageGalleryRepository;

        public ImageGalleryService(IImageGalleryRepository imageGalleryRepository)
        {
            this.imageGalleryRepository = imageGalleryRepository ?? throw new ArgumentNullException(nameof(imageGalleryRepository));
        }

        /// <summary>
        /// Uses the repository's GetSingle with a NodeParentId filter, while GetImageGalleries
        /// applies the same filter through GetAll and returns the sequence without any ordering.
        /// </summary>
        public ImageGallery GetImageGallery(int siteId, string culture, int parentNodeId)
        {
            return imageGalleryRepository.GetSingle(siteId, culture, x=> x.NodeParentId == parentNodeId);
        }

        public IEnumerable<ImageGallery> GetImageGalleries(int siteId, string culture, int parentNodeId)
        {
            return imageGalleryRepository.GetAll(siteId, culture, x => x.NodeParentId == parentNodeId);
        }
    }
}
