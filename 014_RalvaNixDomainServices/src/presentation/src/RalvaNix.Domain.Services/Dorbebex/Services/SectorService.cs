/*
 * Fetches the sectors under one parent node for a site and culture, sorted by Order, and returns
 * them as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Domain.Abstractions.Dorbebex.Repositories.AboutUs;
using RalvaNix.Domain.Dorbebex.AboutUs;

namespace RalvaNix.Domain.Services.Dorbebex.Services
{
    public class SectorService
    {
        private readonly ISectorRepository sectorRepository;

        public SectorService(ISectorRepository sectorRepository)
        {
            this.sectorRepository = sectorRepository ?? throw new ArgumentNullException(nameof(sectorRepository));
        }

        public List<Sector> GetSectors(int siteId, string culture, int nodeParentId)
        {
            // GetAll receives the parent filter and the ordering as lambdas and applies both
            // itself.
            var sectors = sectorRepository.GetAll(
                siteId,
                culture,
                x => x.NodeParentId == nodeParentId,
                x => x.OrderBy(y => y.Order));

            // A null sequence becomes a null list; an empty sequence still becomes an empty list.
            if (sectors == default(IEnumerable<Sector>))
            {
                return default(List<Sector>);
            }

            return sectors.ToList();
        }
    }
}
