/*
 * Manages named relationships between pages. A relationship name is created or looked up per site
 * to get an int id, and that id is then passed to the calls that link, unlink or reorder a left
 * and a right node. GetRelationshipNameId returns a nullable int, so it can report that no id is
 * available. GetPageRelationships lists a left node's relationships by name, not by id.
 */
using System.Collections.Generic;
using RalvaNix.Domain.RelatedPages;

namespace RalvaNix.Domain.Abstractions.Providers.RelatedPages
{
    public interface IPageRelationshipProvider
    {
        int CreateRelationshipName(int siteId, string name);
        void CreateRelationship(int leftNodeId, int rightNodeId, int relationshipNameId);
        int? GetRelationshipNameId(int siteId, string name);
        void DeleteRelationship(int leftNodeId, int rightNodeId, int relationshipNameId);
        void MoveUp(int leftNodeId, int rightNodeId, int relationshipNameId);
        void MoveDown(int leftNodeId, int rightNodeId, int relationshipNameId);
        IEnumerable<PageRelationship> GetPageRelationships(int siteId, int leftNodeId, string relationshipName);
    }
}
