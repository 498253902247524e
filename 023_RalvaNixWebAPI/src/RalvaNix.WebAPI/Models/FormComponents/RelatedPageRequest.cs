/*
 * Request identifying a document, a relationship name and the related page, by a nullable node
 * GUID and a node ID.
 */
using System;

namespace RalvaNix.WebAPI.Models.FormComponents
{
    public class RelatedPageRequest
    {
        public int DocumentId { get; set; }

        public Guid? RelatedPageNodeGuid { get; set; }

        public int RelatedPageNodeId { get; set; }

        public string RelationshipName { get; set; }
    }
}
