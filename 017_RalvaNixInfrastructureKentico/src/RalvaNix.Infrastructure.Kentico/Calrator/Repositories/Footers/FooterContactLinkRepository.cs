/*
 * Provides a repository for footer contact link pages by closing the generic cached page
 * repository over the content type and its domain model, passing it the injected mapper.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Footers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Footers
{
    public class FooterContactLinkRepository : CachedPageRepository<FooterContactLink, Domain.Calrator.Footers.FooterContactLink>, IFooterContactLinkRepository
    {
        public FooterContactLinkRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
