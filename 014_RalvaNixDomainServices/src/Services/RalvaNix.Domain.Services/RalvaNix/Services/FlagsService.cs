/*
 * Loads a flags page by node GUID and culture and attaches its child flag items, returning null
 * when the page does not exist.
 */
namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    using System;
    using System.Linq;

    using Abstractions.RalvaNix.Pages;

    using Domain.RalvaNix.Pages;

    public class FlagsService
    {
        private readonly IFlagsRepository flagsRepository;
        
        private readonly IFlagsItemRepository flagsItemRepository;

        public FlagsService(
            IFlagsRepository flagsRepository,
            IFlagsItemRepository flagsItemRepository)
        {
            this.flagsRepository = flagsRepository;
            this.flagsItemRepository = flagsItemRepository;
        }

        public FlagsAggregate GetFlagsByNodeGuid(Guid nodeGuid, string culture)
        {
            Flags flagsPage = this.flagsRepository.Get(nodeGuid, culture);

            if (flagsPage == null)
            {
                return null;
            }

            // The item query takes site and culture from the loaded page rather than from
            // parameters. It keeps items whose NodeParentId matches the page's NodeId, in
            // ascending Order.
            return new FlagsAggregate
            {
                Flags = flagsPage,
                Items = this.flagsItemRepository.GetAll(
                    flagsPage.SiteId,
                    flagsPage.Culture,
                    x => x.NodeParentId == flagsPage.NodeId,
                    x => x.OrderBy(y => y.Order))
            };
        }
    }
}
