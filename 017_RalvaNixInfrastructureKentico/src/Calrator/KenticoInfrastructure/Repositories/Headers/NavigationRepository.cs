/*
 * Exposes Navigation pages as domain models through INavigationRepository, inheriting all
 * retrieval logic from the generic CachedPageRepository base.
 */
using AutoMapper;
using CMS.DataEngine;
using CMS.DocumentEngine.Types.Calrator;
using CMS.SiteProvider;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Headers;
using RalvaNix.Infrastructure.Kentico.Repositories;
using NavigationDomainModel = RalvaNix.Domain.Calrator.Headers.Navigation;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Headers
{
    public class NavigationRepository : CachedPageRepository<Navigation, NavigationDomainModel>, INavigationRepository
    {
        /// <summary>
        /// Forwards the mapper and a false flag to the base constructor.
        /// </summary>
        public NavigationRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
