/*
 * Returns the items for a site, culture and node alias path by passing the three arguments
 * unchanged to the injected repository. It does no ordering, filtering or null checks of its own,
 * so the repository's result reaches the caller as is.
 */
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using System.Collections.Generic;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    public class RespectForItemService
    {
        private readonly IRespectForItemRepository respectForItemRepository;

        public RespectForItemService(IRespectForItemRepository respectForItemRepository)
        {
            this.respectForItemRepository = respectForItemRepository;
        }

        public IEnumerable<RespectForItem> GetRespectForItemsByNodeAliasPath(
            int siteId,
            string culture,
            string nodeAliasPath)
        {
            return respectForItemRepository.GetRespectForItemsByNodeAliasPath(
                siteId,
                culture,
                nodeAliasPath);
        }
    }
}
