using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Widgets;
using RalvaNix.Domain.Zalrenex.Widgets;

namespace RalvaNix.Domain.Services.Zalrenex.Services.Widgets
{
    using System;
    using System.Linq;

    /// <summary>
    /// The Product navigation Service.
    /// </summary>
    public class ProductNavigationService
    {
        /// <summary>
        /// The product navigation repository.
        /// </summary>
        private readonly IProductNavigationRepository productNavigationRepository;

        /// <summary>
        /// The productNavigationTile repository.
        /// </summary>
        private readonly IProductNavigationTileRepository productNavigationTileRepository;


        /// <summary>
        /// Initializes a new instance of the <see cref="ProductNavigationService"/> class.
        /// </summary>
        /// <param name="productNavigationRepository">
        /// The product navigation repository.
        /// </param>
        /// <param name="productNavigationTileRepository">
        /// The productNavigationTile Repository.
        /// </param>
        public ProductNavigationService(
            IProductNavigationRepository productNavigationRepository,
            IProductNavigationTileRepository productNavigationTileRepository)
        {
            this.productNavigationRepository = productNavigationRepository;
            this.productNavigationTileRepository = productNavigationTileRepository;
        }

        /// <summary>
        /// Gets the productNavigation widget.
        /// </summary>
        /// <param name="siteId">The site identifier.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="navigationNodeGuid">The node unique identifier.</param>
        /// <returns> The Product Navigation widget. </returns>
        public ProductNavigation GetProductNavigationWidget(int siteId, string culture, Guid navigationNodeGuid)
        {
            var widgetDataNode = this.productNavigationRepository.Get(navigationNodeGuid, culture);
            
            if (widgetDataNode == null)
            {
                return null;
            }

            widgetDataNode.Tiles = this.productNavigationTileRepository.GetAll(
                siteId,
                culture,
                x => x.NodeParentId == widgetDataNode.NodeId,
                x => x.OrderBy(y => y.Order)).ToList();

            return widgetDataNode;
        }
    }
}
