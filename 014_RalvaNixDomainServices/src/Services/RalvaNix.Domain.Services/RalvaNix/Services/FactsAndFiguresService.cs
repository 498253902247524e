/*
 * Loads a facts-and-figures page by node GUID and culture and pairs it with its child items in one
 * aggregate. It returns null when the page is missing. The page lookup has to run first, because
 * the item query filters on the page's NodeId.
 */
namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    using System;
    using System.Linq;

    using Abstractions.RalvaNix.Pages;

    using Domain.RalvaNix.Pages;

    public class FactsAndFiguresService
    {
        private readonly IFactsAndFiguresRepository factsAndFiguresRepository;

        private readonly IFactsAndFiguresItemRepository factsAndFiguresItemRepository;

        public FactsAndFiguresService(
            IFactsAndFiguresRepository factsAndFiguresRepository,
            IFactsAndFiguresItemRepository factsAndFiguresItemRepository)
        {
            this.factsAndFiguresRepository = factsAndFiguresRepository;
            this.factsAndFiguresItemRepository = factsAndFiguresItemRepository;
        }

        public FactsAndFiguresAggregate GetFactsAndFiguresByNodeGuid(
            int siteId,
            string culture,
            Guid nodeGuid)
        {
            // The site id plays no part in finding the page; it is only passed on to the item
            // query.
            FactsAndFigures factsAndFigure = this.factsAndFiguresRepository.Get(nodeGuid, culture);

            if (factsAndFigure == null)
            {
                return null;
            }

            // Items are the entries whose NodeParentId equals the page's NodeId, requested in
            // ascending Order, so a page with NodeId 5 gets every item whose parent is 5.
            return new FactsAndFiguresAggregate
            {
                FactsAndFigures = factsAndFigure,
                Items = this.factsAndFiguresItemRepository.GetAll(
                    siteId,
                    culture,
                    x => x.NodeParentId == factsAndFigure.NodeId,
                    x => x.OrderBy(y => y.Order))
            };
        }
    }
}
