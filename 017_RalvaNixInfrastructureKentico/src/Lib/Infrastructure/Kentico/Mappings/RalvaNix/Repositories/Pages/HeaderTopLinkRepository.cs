/*
 * Exposes Kentico HeaderTopLink pages as domain HeaderTopLink objects, taking all behaviour from
 * CachedPageRepository and adding nothing.
 */
using AutoMapper;

using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class HeaderTopLinkRepository : CachedPageRepository<CMS.DocumentEngine.Types.RalvaNix.HeaderTopLink, Domain.RalvaNix.Pages.HeaderTopLink>, IHeaderTopLinkRepository
    {
        public HeaderTopLinkRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
