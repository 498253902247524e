/*
 * Exposes FooterLink pages as domain FooterLink objects through CachedPageRepository, passing the
 * mapper and false to the base, which does all the work.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Domain.Abstractions.Repositories.Links;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Links
{
    public class FooterLinkRepository : CachedPageRepository<FooterLink, Domain.Links.FooterLink>, IFooterLinkRepository
    {
        public FooterLinkRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
