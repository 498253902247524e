/*
 * Looks up an attachment list by node GUID, adding only the current culture from SiteFacade before
 * delegating to AttachmentListService.
 */
using System;

using Jalvetix.Common.Utils;

using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class AttachmentListFacade
    {
        private readonly AttachmentListService attachmentListService;
        private readonly SiteFacade siteFacade;

        public AttachmentListFacade(AttachmentListService attachmentListService, SiteFacade siteFacade)
        {
            this.attachmentListService = attachmentListService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// No site id is read or passed; the service gets the GUID first and then the culture.
        /// </summary>
        public AttachmentListAggregate GetAttachmentListByNodeGuid(Guid nodeGuid)
        {
            var cultureAlias = this.siteFacade.GetCurrentCulture();

            return this.attachmentListService.GetAttachmentListByNodeGuid(nodeGuid, cultureAlias);
        }
    }
}
