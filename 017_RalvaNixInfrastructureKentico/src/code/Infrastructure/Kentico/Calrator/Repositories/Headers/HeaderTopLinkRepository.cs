/*
 * Provides HeaderTopLink pages through IHeaderTopLinkRepository. It adds no members, so retrieval
 * and mapping come from CachedPageRepository with the injected mapper and false.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Headers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Headers
{
    public class HeaderTopLinkRepository : CachedPageRepository<HeaderTopLink, Domain.Calrator.Headers.HeaderTopLink>,
        IHeaderTopLinkRepository
    {

        public HeaderTopLinkRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
