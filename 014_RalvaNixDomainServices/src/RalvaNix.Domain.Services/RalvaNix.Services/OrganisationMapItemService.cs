/*
 * Returns a site's organisation map items in one culture, keeping those whose NodeParentId equals
 * the given id. It does this by handing the repository a predicate, and how and where that
 * predicate is applied is left to the repository.
 */
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using System.Collections.Generic;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    public class OrganisationMapItemService
    {
        private readonly IOrganisationMapItemRepository organisationMapItemRepository;

        public OrganisationMapItemService(IOrganisationMapItemRepository organisationMapItemRepository)
        {
            this.organisationMapItemRepository = organisationMapItemRepository;
        }

        public IEnumerable<OrganisationMapItem> GetOrganisationMapItems(
            int siteId,
            string culture,
            int nodeParentId)
        {
            return organisationMapItemRepository.GetAll(
                siteId,
                culture,
                x => x.NodeParentId == nodeParentId);
        }
    }
}
