/*
 * Exposes domain Footer pages through IFooterRepository. Every member is inherited from
 * CachedPageRepository, typed with the CMS and domain Footer, and given the injected mapper.
 */
using AutoMapper;

using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class FooterRepository : CachedPageRepository< CMS.DocumentEngine.Types.RalvaNix.Footer, Footer>,
                                    IFooterRepository
    {
        public FooterRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
