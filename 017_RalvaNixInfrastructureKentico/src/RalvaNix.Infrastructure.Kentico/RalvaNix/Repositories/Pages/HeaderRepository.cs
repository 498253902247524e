/*
 * Serves domain Header pages through IHeaderRepository. All behaviour is inherited from
 * CachedPageRepository, which receives the injected mapper and a false flag.
 */
using AutoMapper;

using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class HeaderRepository : CachedPageRepository< CMS.DocumentEngine.Types.RalvaNix.Header, Header>,
                                    IHeaderRepository
    {
        public HeaderRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
