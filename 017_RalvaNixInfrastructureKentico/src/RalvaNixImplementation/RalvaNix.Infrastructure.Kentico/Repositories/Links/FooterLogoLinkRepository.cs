/*
 * Exposes FooterLogoLink pages as domain FooterLogoLink objects through CachedPageRepository,
 * passing the mapper and false to the base, which does all the work.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Domain.Abstractions.Repositories.Links;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Links
{
    public class FooterLogoLinkRepository : CachedPageRepository<FooterLogoLink, Domain.Links.FooterLogoLink>, IFooterLogoLinkRepository
    {
        public FooterLogoLinkRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
