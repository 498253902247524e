/*
 * Declares access to AttachmentListItemFile pages: the shared page operations plus a lookup taking
 * site, culture and node alias path.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Abstractions.RalvaNix.Pages
{
    public interface IAttachmentListItemFileRepository : IBasePageRepository<AttachmentListItemFile>
    {
        /// <summary>
        /// Returns a sequence rather than one item, so callers must expect zero or several matches.
        /// </summary>
        IEnumerable<AttachmentListItemFile> GetAttachmentListItemFilesByNodeAliasPath(int siteId, string culture, string nodeAliasPath);
    }
}
