/*
 * Provides cached repository access to AttachmentList pages as domain AttachmentList objects. It
 * adds no members of its own, so all of its behaviour comes from CachedPageRepository behind
 * IAttachmentListRepository.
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
    /// Kentico.Repositories.RalvaNix.Pages.AttachmentList.
    /// </summary>
    public class AttachmentListRepository : CachedPageRepository<AttachmentList, global::RalvaNix.Domain.RalvaNix.Pages.AttachmentList>, IAttachmentListRepository
    {
        /// <summary>
        /// Passes the injected mapper and a fixed false flag to the base.
        /// </summary>
        public AttachmentListRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
