/*
 * Serves ServicesItem pages through IServicesItemRepository as a thin closure of
 * CachedPageRepository over the Kentico and domain types.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class ServicesItemRepository : CachedPageRepository<ServicesItem, Domain.RalvaNix.Pages.ServicesItem>, IServicesItemRepository
    {
        /// <summary>
        /// Passes the mapper and a fixed false flag to the base.
        /// </summary>
        public ServicesItemRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
