/*
 * Exposes NavigationLink pages as domain NavigationLink objects through CachedPageRepository,
 * passing the mapper and false to the base, which does all the work.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Domain.Abstractions.Repositories.Links;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Links
{
    public class NavigationLinkRepository : CachedPageRepository<NavigationLink, Domain.Links.NavigationLink>, INavigationLinkRepository
    {
        public NavigationLinkRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
