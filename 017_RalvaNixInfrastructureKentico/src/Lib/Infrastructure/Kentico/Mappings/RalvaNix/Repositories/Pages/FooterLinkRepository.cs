/*
 * Exposes Kentico FooterLink pages as domain FooterLink objects, taking all lookup and mapping
 * behaviour from CachedPageRepository and adding nothing.
 */
using AutoMapper;

using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class FooterLinkRepository : CachedPageRepository<CMS.DocumentEngine.Types.RalvaNix.FooterLink, Domain.RalvaNix.Pages.FooterLink>, IFooterLinkRepository
    {
        public FooterLinkRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
