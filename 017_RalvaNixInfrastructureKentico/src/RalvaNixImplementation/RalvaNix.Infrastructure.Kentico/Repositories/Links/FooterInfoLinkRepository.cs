/*
 * Exposes FooterInfoLink pages as domain FooterInfoLink objects through CachedPageRepository,
 * passing the mapper and false to the base, which does all the work.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Domain.Abstractions.Repositories.Links;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Links
{
    public class FooterInfoLinkRepository : CachedPageRepository<FooterInfoLink, Domain.Links.FooterInfoLink>, IFooterInfoLinkRepository
    {
        public FooterInfoLinkRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
