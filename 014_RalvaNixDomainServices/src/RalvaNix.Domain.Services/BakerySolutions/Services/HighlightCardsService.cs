/*
 * Loads a highlight cards page by node Guid and culture together with its card items. It returns
 * null when the page is not found, in which case no item query runs.
 */
using System.Linq;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.BakerySolutions.Pages;

namespace RalvaNix.Domain.Services.BakerySolutions.Services 
{
    public class HighlightCardsService
    {
        private readonly IHighlightCardsRepository highlightCardsRepository;
        private readonly IHighlightCardsItemRepository highlightCardsItemRepository;

        public HighlightCardsService(
            IHighlightCardsRepository highlightCardsRepository,
            IHighlightCardsItemRepository highlightCardsItemRepository)
        {
            this.highlightCardsRepository = highlightCardsRepository;
            this.highlightCardsItemRepository = highlightCardsItemRepository;
        }

        public HighlightCardsAggregate GetHighlightCardsByNodeGuid(
            System.Guid nodeGuid, string culture)
        {
            var highlightCardsPage = highlightCardsRepository.Get(nodeGuid, culture);
            if (highlightCardsPage == null)
            {
                return null;
            }

            // Items are looked up with the page's own SiteId and Culture, kept to direct children
            // of the page node, and sorted by Order.
            var items = this.highlightCardsItemRepository.GetAll(highlightCardsPage.SiteId, highlightCardsPage.Culture, x => x.NodeParentId == highlightCardsPage.NodeId, x => x.OrderBy(y => y.Order));
            return new HighlightCardsAggregate
            {
                HighlightCards = highlightCardsPage,
                Items = items,
            };
        }
    }
}
