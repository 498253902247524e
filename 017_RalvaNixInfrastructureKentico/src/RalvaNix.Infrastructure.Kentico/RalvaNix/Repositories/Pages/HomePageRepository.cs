/*
 * Serves domain HomePage objects through IHomePageRepository. Every member comes from
 * CachedPageRepository, built with the injected mapper and a false flag.
 */
using AutoMapper;

using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class HomePageRepository : CachedPageRepository< CMS.DocumentEngine.Types.RalvaNix.HomePage, HomePage>,
                                    IHomePageRepository
    {
        public HomePageRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
