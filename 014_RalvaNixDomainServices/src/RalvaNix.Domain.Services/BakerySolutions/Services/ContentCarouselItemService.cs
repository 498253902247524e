/*
 * Delegates the lookup of content carousel items for a site, culture and node alias path to the
 * repository, with no extra filtering or ordering here.
 */
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.BakerySolutions.Pages;
using System.Collections.Generic;

namespace RalvaNix.Domain.Services.BakerySolutions.Services
{
    public class ContentCarouselItemService
    {
        private readonly IContentCarouselItemRepository ContentCarouselItemRepository;

        public ContentCarouselItemService
        (
            IContentCarouselItemRepository ContentCarouselItemRepository
        )
        {
            this.ContentCarouselItemRepository = ContentCarouselItemRepository;
        }

        /// <summary>
        /// Any empty, null or unmatched alias path is handled entirely by the repository call.
        /// </summary>
        public IEnumerable<ContentCarouselItem> GetContentCarouselItemsByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            return this.ContentCarouselItemRepository.GetContentCarouselItemsByNodeAliasPath(siteId, culture, nodeAliasPath);
        }        
    }
}
