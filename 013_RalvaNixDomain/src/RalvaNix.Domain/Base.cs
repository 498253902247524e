/*
 * Common fields of page-backed items such as BrandsItem and UspItem: object and node ids, node
 * parent and GUID, site, culture, alias, order, alias path and title.
 */
using System;

namespace RalvaNix.Domain
{
    public class Base
    {
        public Int32 Id { get; set; }
        public Int32 NodeId { get; set; }
        public Int32 NodeParentId { get; set; }
        public Guid NodeGuid { get; set; }
        public Int32 SiteId { get; set; }
        public String Culture { get; set; }
        public String Alias { get; set; }
        public Int32 Order { get; set; }
        public String NodeAliasPath { get; set; }
        public String Title { get; set; }
    }
}
