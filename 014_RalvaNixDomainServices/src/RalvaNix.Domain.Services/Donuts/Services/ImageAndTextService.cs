/*
 * Returns the image-and-text B2B items stored under one parent node for a site and culture, using
 * the injected item repository.
 */
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.ImageAndText;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Donuts.Pages.ImageAndText;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Services.Donuts.Services
{
    public class ImageAndTextService
    {
        private readonly IImageAndTextB2bItemRepository imageAndTextB2BItemRepository;

        private readonly IPageInfoProvider pageInfoProvider;

        public ImageAndTextService(IImageAndTextB2bItemRepository imageAndTextB2BItemRepository, IPageInfoProvider pageInfoProvider)
        {
            this.imageAndTextB2BItemRepository = imageAndTextB2BItemRepository;
            this.pageInfoProvider = pageInfoProvider;
        }

        public IEnumerable<ImageAndTextB2bItem> GetImageAndTextB2bItems(int siteId, string culture, int nodeParentId)
        {
            // The parent filter keeps only the direct children of nodeParentId. ToList runs the
            // query now and returns a concrete list, which is empty when no items match.
            return imageAndTextB2BItemRepository.GetAll(siteId, culture, x => x.NodeParentId == nodeParentId).ToList();
        }
    }
}
