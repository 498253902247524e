/*
 * Exposes HeaderLink pages through IHeaderLinkRepository. It adds no members, so all behaviour
 * comes from CachedPageRepository, which is given the injected mapper and false.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Headers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Headers
{
    public class HeaderLinkRepository : CachedPageRepository<HeaderLink, Domain.Calrator.Headers.HeaderLink>,
        IHeaderLinkRepository
    {

        public HeaderLinkRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
