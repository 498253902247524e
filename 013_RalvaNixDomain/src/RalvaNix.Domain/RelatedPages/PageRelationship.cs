/*
 * Links a left node to a right node under a relationship name id, with an order value and an ad
 * hoc flag.
 */
using System;

namespace RalvaNix.Domain.RelatedPages
{
    public class PageRelationship
    {
        public Int32 Id { get; set; }
        public Int32 LeftNodeId { get; set; }
        public Int32 RightNodeId { get; set; }
        public Int32 RelationShipNameId { get; set; }
        public Int32 Order { get; set; }
        public Boolean IsAdHoc { get; set; }
    }
}
