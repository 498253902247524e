/*
 * Implements INavigationItemRepository by closing CachedPageRepository over the Kentico and domain
 * NavigationItem types, passing the injected mapper and false to the base.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Zalrenex;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Headers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Headers
{
    public class NavigationItemRepository : CachedPageRepository<NavigationItem, Domain.Zalrenex.Headers.NavigationItem>, INavigationItemRepository
    {
        public NavigationItemRepository(IMapper mapper) : base(mapper, false) { }
    }
}
