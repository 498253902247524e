/*
 * Loads the retailers container for a site and culture and attaches the retailers stored beneath
 * it, so callers receive one object holding both.
 */
using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Retailers;
using RalvaNix.Domain.Donuts.Pages.Retailers;
using System.Linq;

namespace RalvaNix.Domain.Services.Donuts.Services
{
    public class RetailersService
    {
        private readonly IRetailersContainerRepository retailersContainerRepository;

        private readonly IRetailerRepository retailerRepository;

        public RetailersService(IRetailersContainerRepository retailersContainerRepository, IRetailerRepository retailerRepository)
        {
            this.retailersContainerRepository = retailersContainerRepository;
            this.retailerRepository = retailerRepository;
        }

        public RetailersContainer GetRetailersContainer(int siteId, string culture)
        {
            // The container is looked up first because its NodeId is what selects the retailers.
            var retailersContainer = retailersContainerRepository.GetSingle(siteId, culture);

            // When no container exists, null is returned and the retailer repository is never
            // queried.
            if (retailersContainer != null)
            {
                // Only retailers whose NodeParentId equals the container's NodeId are kept. ToList
                // runs the query now, so Items is an empty list rather than null when none match.
                retailersContainer.Items = retailerRepository.GetAll(siteId, culture, x => x.NodeParentId == retailersContainer.NodeId).ToList();
            }

            return retailersContainer;
        }
    }
}
