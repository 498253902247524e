/*
 * Serves Header pages through IHeaderRepository, with all behaviour inherited from
 * CachedPageRepository, which receives the injected mapper and the flag false.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Headers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Headers
{
    public class HeaderRepository : CachedPageRepository<Header, Domain.Calrator.Headers.Header>, IHeaderRepository
    {

        public HeaderRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
