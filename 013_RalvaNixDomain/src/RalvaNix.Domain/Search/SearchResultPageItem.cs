/*
 * Describes a page hit by class name, node, document, site and culture, plus its PageInfo.
 * ItemType is Page, which article hits also report, so ItemType alone cannot tell the two apart.
 */
using RalvaNix.Domain.Pages;
using System;

namespace RalvaNix.Domain.Search
{
    public class SearchResultPageItem : SearchResultItem
    {
        public override SearchResultItemType ItemType => SearchResultItemType.Page;
        public String ClassName { get; set; }
        public Int32 NodeId { get; set; }
        public Int32 DocumentId { get; set; }
        public Int32 SiteId { get; set; }
        public String Culture { get; set; }

        public PageInfo PageInfo { get; set; }
    }
}
