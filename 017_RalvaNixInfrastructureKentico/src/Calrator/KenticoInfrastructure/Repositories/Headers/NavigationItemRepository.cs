/*
 * Exposes NavigationItem pages as domain models through INavigationItemRepository, with all
 * retrieval logic inherited from the generic CachedPageRepository base.
 */
using AutoMapper;
using CMS.DataEngine;
using CMS.DocumentEngine.Types.Calrator;
using CMS.SiteProvider;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Headers;
using RalvaNix.Infrastructure.Kentico.Repositories;
using NavigationItemDomainModel = RalvaNix.Domain.Calrator.Headers.NavigationItem;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Headers
{
    public class NavigationItemRepository : CachedPageRepository<NavigationItem, NavigationItemDomainModel>, INavigationItemRepository
    {
        /// <summary>
        /// Passes the mapper and a false flag to the base; the class adds no members.
        /// </summary>
        public NavigationItemRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
