/*
 * Exposes BusinessUnitsItem pages of the Kentico page type as domain BusinessUnitsItem objects by
 * inheriting all behaviour from CachedPageRepository; it adds no members of its own.
 */
using AutoMapper;

using CMS.DocumentEngine;
using CMS.EventLog;
using CMS.SiteProvider;

using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class BusinessUnitsItemRepository : CachedPageRepository<CMS.DocumentEngine.Types.RalvaNix.BusinessUnitsItem, Domain.RalvaNix.Pages.BusinessUnitsItem>, IBusinessUnitsItemRepository
    {
        /// <summary>
        /// Passes the injected mapper and a false flag to the base constructor;
        /// CachedPageRepository decides what that flag controls.
        /// </summary>
        public BusinessUnitsItemRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
