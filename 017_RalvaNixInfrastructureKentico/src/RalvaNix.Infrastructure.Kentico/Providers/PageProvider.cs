/*
 * Builds document queries for one page type. Only that type's columns are loaded, and results are
 * limited to the published versions of published pages. The overloads start from that base query
 * and narrow it by site, culture and a single node, found by id, GUID or alias path. Callers can
 * keep adding to the returned query.
 */
using System.Collections.Generic;

using CMS.DocumentEngine;

namespace RalvaNix.Infrastructure.Kentico.Providers
{
    public class PageProvider<TInfo>
        where TInfo : TreeNode, new()
    {
        /// <summary>
        /// Column names of TInfo's page type, read once in the constructor.
        /// </summary>
        private readonly IEnumerable<string> columns;

        public PageProvider()
        {
            columns = PageTypeInfoCache.GetPageTypeColumns<TInfo>();
        }

        public DocumentQuery<TInfo> GetPages()
        {
            return DocumentHelper.GetDocuments<TInfo>()
                                 .Columns(columns)
                                 .PublishedVersion()
                                 .Published();
        }

        public DocumentQuery<TInfo> GetPages(int nodeId, string cultureName, string siteName)
        {
            return GetPages().OnSite(siteName)
                             .Culture(cultureName)
                             .WhereEquals("NodeID", nodeId);
        }

        public DocumentQuery<TInfo> GetPages(System.Guid nodeGuid, string cultureName, string siteName)
        {
            return GetPages().OnSite(siteName)
                             .Culture(cultureName)
                             .WhereEquals("NodeGUID", nodeGuid);
        }

        public DocumentQuery<TInfo> GetPages(string nodeAliasPath, string cultureName, string siteName)
        {
            return GetPages().OnSite(siteName)
                             .Culture(cultureName)
                             .Path(nodeAliasPath, PathTypeEnum.Explicit);
        }
    }
}
