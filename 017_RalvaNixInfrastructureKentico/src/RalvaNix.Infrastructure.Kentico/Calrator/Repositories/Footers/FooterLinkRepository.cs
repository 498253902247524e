/*
 * Provides a repository for footer link pages through the generic cached page repository, typed to
 * the page class and its domain model, with the injected mapper.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Footers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Footers
{
    public class FooterLinkRepository : CachedPageRepository<FooterLink, Domain.Calrator.Footers.FooterLink>, IFooterLinkRepository
    {
        public FooterLinkRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
