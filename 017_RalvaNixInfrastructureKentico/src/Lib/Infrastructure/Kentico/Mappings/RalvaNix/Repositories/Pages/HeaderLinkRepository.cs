/*
 * Exposes Kentico HeaderLink pages as domain HeaderLink objects, taking all lookup and mapping
 * behaviour from CachedPageRepository and adding nothing.
 */
using AutoMapper;

using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class HeaderLinkRepository : CachedPageRepository<CMS.DocumentEngine.Types.RalvaNix.HeaderLink, Domain.RalvaNix.Pages.HeaderLink>, IHeaderLinkRepository
    {
        public HeaderLinkRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
