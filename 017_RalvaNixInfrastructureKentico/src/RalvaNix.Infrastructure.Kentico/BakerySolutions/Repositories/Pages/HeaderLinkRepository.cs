/*
 * Serves header link pages through CachedPageRepository using the injected mapper, which can
 * convert with the maps that HeaderLinkMappingProfile registers; it adds no members of its own.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class HeaderLinkRepository : CachedPageRepository<CMS.DocumentEngine.Types.BakerySolutions.HeaderLink, Domain.BakerySolutions.Pages.HeaderLink>, IHeaderLinkRepository
    {
        public HeaderLinkRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
