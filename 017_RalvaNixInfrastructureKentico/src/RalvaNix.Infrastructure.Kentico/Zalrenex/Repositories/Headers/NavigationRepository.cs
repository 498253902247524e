/*
 * Implements INavigationRepository by closing CachedPageRepository over the Kentico and domain
 * Navigation types, with the injected mapper and false passed to the base.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Zalrenex;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Headers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Headers
{
    public class NavigationRepository : CachedPageRepository<Navigation, Domain.Zalrenex.Headers.Navigation>, INavigationRepository
    {
        public NavigationRepository(IMapper mapper) : base(mapper, false) { }
    }
}
