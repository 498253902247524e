using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Widgets;
using RalvaNix.Domain.Zalrenex.Widgets.ContentCarousel;

namespace RalvaNix.Domain.Services.Zalrenex.Services.Widgets
{
    /// <summary>
    /// Service for content carousel widgets.
    /// </summary>
    public class ContentCarouselService
    {
        /// <summary>
        /// The content carousel container page repository.
        /// </summary>
        private readonly IContentCarouselContainerPageRepository contentCarouselContainerPageRepository;

        /// <summary>
        /// The content carousel item page repository.
        /// </summary>
        private readonly IContentCarouselItemPageRepository contentCarouselItemPageRepository;

        /// <summary>
        /// Initializes a new instance of the <see cref="ContentCarouselService"/> class.
        /// </summary>
        /// <param name="contentCarouselContainerPageRepository"> The content carousel container page repository.</param>
        /// <param name="contentCarouselItemPageRepository">The content carousel item page repository.</param>
        public ContentCarouselService(
            IContentCarouselContainerPageRepository contentCarouselContainerPageRepository,
            IContentCarouselItemPageRepository contentCarouselItemPageRepository)
        {
            this.contentCarouselContainerPageRepository = contentCarouselContainerPageRepository;
            this.contentCarouselItemPageRepository = contentCarouselItemPageRepository;
        }

        /// <summary>
        /// Gets the content carousel items from one other container page by node alias path.
        /// </summary>
        /// <param name="siteId">The site identifier.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="nodeAliasPath">The node alias path of container page.</param>
        /// <returns>Collection of <see cref="ContentCarouselItemPage"/> related to node alias path.</returns>
        public IEnumerable<ContentCarouselItemPage> GetContentCarouselItemsByNodeAliasPath(
            int siteId,
            string culture,
            string nodeAliasPath)
        {
            return this.contentCarouselItemPageRepository.GetContentCarouselItemsByNodeAliasPath(siteId, culture, nodeAliasPath);
        }
    }
}
