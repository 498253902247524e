/*
 * Exposes FooterInfoLink pages as domain models through IFooterInfoLinkRepository, with all
 * retrieval logic inherited from the generic CachedPageRepository base.
 */
using AutoMapper;
using CMS.DataEngine;
using CMS.DocumentEngine.Types.Calrator;
using CMS.SiteProvider;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Footers;
using RalvaNix.Infrastructure.Kentico.Repositories;
using FooterInfoLinkDomainModel = RalvaNix.Domain.Calrator.Footers.FooterInfoLink;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Footers
{
    public class FooterInfoLinkRepository : CachedPageRepository<FooterInfoLink, FooterInfoLinkDomainModel>, IFooterInfoLinkRepository
    {
        /// <summary>
        /// Hands the injected mapper and a false flag to the base constructor; the class adds no
        /// members of its own.
        /// </summary>
        public FooterInfoLinkRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
