/*
 * Loads the USP items under one parent node for a site and culture, sorted by Order, and returns
 * them as a List.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Domain.Abstractions.Repositories.Usps;
using RalvaNix.Domain.Usps;

namespace RalvaNix.Domain.Services.Usps
{
    public class UspItemService
    {
        private readonly IUspItemRepository uspItemRepository;

        public UspItemService(IUspItemRepository uspItemRepository)
        {
            this.uspItemRepository = uspItemRepository ?? throw new ArgumentNullException(nameof(uspItemRepository));
        }

        public List<UspItem> GetUspItems(int siteId, string culture, int parentNodeId)
        {
            var usps = uspItemRepository.GetAll(siteId, culture, x => x.ParentNodeId == parentNodeId, x => x.OrderBy(y => y.Order)); 
                        
            // A null result from the repository is passed on as null instead of an empty list, so
            // callers must check for it.
            if (usps == null){ return null; }

            return usps.ToList();
        }
    }
}
