/*
 * Assembles an attachment list page with its items and each item's files. The list is looked up by
 * node GUID and culture. Its site ID, node ID and alias path then drive two further reads, and the
 * files are grouped under their items in memory.
 */
using System;
using System.Linq;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    public class AttachmentListService
    {
        private readonly IAttachmentListRepository attachmentListRepository;
        private readonly IAttachmentListItemRepository attachmentListItemRepository;
        private readonly IAttachmentListItemFileRepository attachmentListItemFileRepository;

        public AttachmentListService(IAttachmentListRepository attachmentListRepository, IAttachmentListItemRepository attachmentListItemRepository, IAttachmentListItemFileRepository attachmentListItemFileRepository)
        {
            this.attachmentListRepository = attachmentListRepository;
            this.attachmentListItemRepository = attachmentListItemRepository;
            this.attachmentListItemFileRepository = attachmentListItemFileRepository;
        }

        public AttachmentListAggregate GetAttachmentListByNodeGuid(Guid nodeGuid, string culture)
        {
            var attachmentList = this.attachmentListRepository.Get(nodeGuid, culture);
            // A missing list ends the call with null before either child query runs.
            if (attachmentList == null)
            {
                return null;
            }

            // Items are the list node's direct children, ordered by their Order field.
            var attachmentListItems = this.attachmentListItemRepository.GetAll(attachmentList.SiteId, culture, x => x.NodeParentId == attachmentList.NodeId, x => x.OrderBy(y => y.Order));
            // All files come from one read keyed by the list's alias path, not one read per item.
            var attachmentListItemFiles = this.attachmentListItemFileRepository.GetAttachmentListItemFilesByNodeAliasPath(attachmentList.SiteId, culture, attachmentList.NodeAliasPath);

            // Each file goes under the item whose NodeId equals the file's NodeParentId. For
            // example, a file with NodeParentId 42 lands under item 42, and a file that matches no
            // item is left out.
            return new AttachmentListAggregate()
            {
                AttachmentList = attachmentList,
                Items = attachmentListItems.Select(x => new AttachmentListItemAggregate
                {
                    AttachmentListItem = x,
                    Items = attachmentListItemFiles.Where(y => y.NodeParentId == x.NodeId).ToList(),
                }).ToList()
            };
        }
    }
}
