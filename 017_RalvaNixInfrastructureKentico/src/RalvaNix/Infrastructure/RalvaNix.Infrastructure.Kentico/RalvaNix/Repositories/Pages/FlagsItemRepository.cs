/*
 * Serves FlagsItem pages through IFlagsItemRepository by closing CachedPageRepository over the
 * Kentico and domain FlagsItem types, passing the mapper and a fixed false flag.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class FlagsItemRepository : CachedPageRepository<FlagsItem, Domain.RalvaNix.Pages.FlagsItem>, IFlagsItemRepository
    {
        public FlagsItemRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
