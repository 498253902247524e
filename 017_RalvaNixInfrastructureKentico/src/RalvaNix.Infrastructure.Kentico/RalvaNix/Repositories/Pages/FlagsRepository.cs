/*
 * Exposes Flags pages as domain Flags objects through IFlagsRepository, inheriting all behaviour
 * from CachedPageRepository, which receives the injected AutoMapper IMapper.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;
using CMS.DocumentEngine.Types.RalvaNix;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
	public class FlagsRepository : CachedPageRepository<CMS.DocumentEngine.Types.RalvaNix.Flags, Domain.RalvaNix.Pages.Flags>, IFlagsRepository
    {
        public FlagsRepository(IMapper mapper) : base(mapper)
        {
        }
    }
}
