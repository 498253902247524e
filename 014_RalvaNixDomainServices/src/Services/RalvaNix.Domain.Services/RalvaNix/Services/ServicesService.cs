/*
 * Loads a services page by node GUID and culture and returns it with its ordered child service
 * items, or null when the page is not found.
 */
namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    using System;
    using System.Linq;

    using Abstractions.RalvaNix.Pages;

    using Domain.RalvaNix.Pages;

    public class ServicesService
    {
        private readonly IServicesRepository servicesRepository;

        private readonly IServicesItemRepository servicesItemRepository;

        public ServicesService(
            IServicesRepository servicesRepository,
            IServicesItemRepository servicesItemRepository)
        {
            this.servicesRepository = servicesRepository;
            this.servicesItemRepository = servicesItemRepository;
        }

        public ServicesAggregate GetServicesByNodeGuid(
            int siteId,
            string culture,
            Guid nodeGuid)
        {
            Services services = this.servicesRepository.Get(nodeGuid, culture);

            if (services == null)
            {
                return null;
            }

            // The item query reuses the caller's site and culture and keeps entries whose
            // NodeParentId equals the page's NodeId, sorted ascending by Order. The page must be
            // loaded first to supply that NodeId.
            return new ServicesAggregate
            {
                Services = services,
                Items = this.servicesItemRepository.GetAll(
                    siteId,
                    culture,
                    x => x.NodeParentId == services.NodeId,
                    x => x.OrderBy(y => y.Order))
            };
        }
    }
}
