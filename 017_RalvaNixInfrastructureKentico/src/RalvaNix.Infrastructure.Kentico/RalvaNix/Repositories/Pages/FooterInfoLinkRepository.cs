/*
 * Serves FooterInfoLink pages as domain FooterInfoLink objects for IFooterInfoLinkRepository; all
 * querying and caching comes from CachedPageRepository, and conversion relies on the registered
 * AutoMapper profile.
 */
using AutoMapper;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
	public class FooterInfoLinkRepository : CachedPageRepository<CMS.DocumentEngine.Types.RalvaNix.FooterInfoLink, Domain.RalvaNix.Pages.FooterInfoLink>, IFooterInfoLinkRepository
    {
        public FooterInfoLinkRepository(IMapper mapper) : base(mapper)
        {
        }

    }
}
