/*
 * Loads a FAQ page by node GUID and culture and pairs it with its question items, which are the
 * page node's direct children sorted by Order.
 */
using System;
using System.Linq;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    public class FaqService
    {
        private readonly IFaqRepository factsAndFiguresRepository;
        private readonly IFaqItemRepository factsAndFiguresItemRepository;

        public FaqService(IFaqRepository factsAndFiguresRepository, IFaqItemRepository factsAndFiguresItemRepository)
        {
            this.factsAndFiguresRepository = factsAndFiguresRepository;
            this.factsAndFiguresItemRepository = factsAndFiguresItemRepository;
        }

        public FaqAggregate GetFaqByNodeGuid(int siteId, string culture, Guid nodeGuid)
        {
            var factsAndFigure = this.factsAndFiguresRepository.Get(nodeGuid, culture);
            // A missing page yields null and skips the item read.
            if (factsAndFigure == null)
            {
                return null;
            }

            // The item query uses the caller's siteId and culture, while the page itself is
            // matched without siteId. Only items whose NodeParentId equals the page's NodeId are
            // kept.
            var factsAndFiguresItems = this.factsAndFiguresItemRepository.GetAll(siteId, culture, x => x.NodeParentId == factsAndFigure.NodeId, x => x.OrderBy(y => y.Order));
            return new FaqAggregate()
            {
                Faq = factsAndFigure,
                Questions = factsAndFiguresItems
            };
        }
    }
}
