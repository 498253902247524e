/*
 * Exposes Sector pages through ISectorRepository. CachedPageRepository supplies every member, and
 * the injected mapper is passed to it to turn the page type into the domain Sector.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Domain.Abstractions.Dorbebex.Repositories.AboutUs;
using PageType = RalvaNix.Domain.Dorbebex.AboutUs.Sector;

namespace RalvaNix.Infrastructure.Kentico.Dorbebex.Repositories.AboutUs
{
    public class SectorRepository : CachedPageRepository<Sector, PageType>, ISectorRepository
    {
        public SectorRepository(IMapper mapper) : base(mapper)
        {
        }
    }
}
