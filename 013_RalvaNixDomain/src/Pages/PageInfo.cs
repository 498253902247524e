/*
 * Metadata for one document in a content tree: document id and name, node id, Guid, parent id,
 * level and order, site id and name, class name, culture, alias and alias path, URL and name
 * paths, and meta title and description.
 */
using System;

namespace RalvaNix.Domain.Pages
{
    public class PageInfo
    {
        public int DocumentId { get; set; }
        public string DocumentName { get; set; }
        public int NodeId { get; set; }
        public Guid NodeGuid { get; set; }
        public int NodeParentId { get; set; }
        public int SiteId { get; set; }
        public string SiteName { get; set; }
        public int NodeLevel { get; set; }
        public int NodeOrder { get; set; }
        public string ClassName { get; set; }
        public string Culture { get; set; }
        public string NodeAlias { get; set; }
        public string NodeAliasPath { get; set; }
        public string DocumentUrlPath { get; set; }
        public string DocumentNamePath { get; set; }
        public string MetaTitle { get; set; }
        public string MetaDescription { get; set; }
    }
}
