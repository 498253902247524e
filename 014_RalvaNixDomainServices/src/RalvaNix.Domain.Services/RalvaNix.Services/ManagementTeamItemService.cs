/*
 * Returns the management team items for a site, culture and node alias path by forwarding the
 * three arguments unchanged to the injected repository. It applies no ordering, filtering or null
 * handling of its own, so the caller receives exactly the sequence the repository produces.
 */
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using System.Collections.Generic;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    public class ManagementTeamItemService
    {
        private readonly IManagementTeamItemRepository managementTeamItemRepository;

        public ManagementTeamItemService(IManagementTeamItemRepository managementTeamItemRepository)
        {
            this.managementTeamItemRepository = managementTeamItemRepository;
        }

        public IEnumerable<ManagementTeamItem> GetManagementTeamItemsByNodeAliasPath(
            int siteId,
            string culture,
            string nodeAliasPath)
        {
            return managementTeamItemRepository.GetManagementTeamItemsByNodeAliasPath(
                siteId,
                culture,
                nodeAliasPath);
        }
    }
}
