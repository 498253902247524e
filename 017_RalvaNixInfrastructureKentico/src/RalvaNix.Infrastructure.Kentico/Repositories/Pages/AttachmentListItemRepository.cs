/*
 * Provides cached repository access to AttachmentListItem pages as domain AttachmentListItem
 * objects. All of its query and caching behaviour comes from CachedPageRepository; this class only
 * fixes the type pair and exposes IAttachmentListItemRepository.
 */
using AutoMapper;
using CMS.Base;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.Helpers;
using CMS.PortalEngine;
using CMS.SiteProvider;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    /// <summary>
    /// Kentico.Repositories.RalvaNix.Pages.AttachmentListItem.
    /// </summary>
    public class AttachmentListItemRepository : CachedPageRepository<AttachmentListItem, global::RalvaNix.Domain.RalvaNix.Pages.AttachmentListItem>, IAttachmentListItemRepository
    {
        /// <summary>
        /// Passes the injected mapper and a fixed false flag to the base.
        /// </summary>
        public AttachmentListItemRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
