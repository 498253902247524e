using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Abstractions.Providers.RelatedPages;

namespace RalvaNix.Domain.Services.Pages
{
    /// <summary>
    /// Service for page relationships.
    /// </summary>
    public class PageRelationshipService
    {
        private readonly IPageRelationshipProvider relationshipProvider;

        private readonly ISiteProvider siteProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="PageRelationshipService"/> class.
        /// </summary>
        /// <param name="relationshipProvider">
        /// The relationship provider.
        /// </param>
        /// <param name="siteProvider">
        /// The site Provider.
        /// </param>
        public PageRelationshipService(
            IPageRelationshipProvider relationshipProvider,
            ISiteProvider siteProvider)
        {
            this.relationshipProvider = relationshipProvider;
            this.siteProvider = siteProvider;
        }
       
        /// <summary>
        /// Creates the relationship name if not uses the existing one.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The relationship name id.</returns>
        public int CreateRelationshipName(string name)
        {
            var siteId = this.siteProvider.GetCurrentSiteId();
            return this.relationshipProvider.CreateRelationshipName(siteId, name);
        }

        /// <summary>
        /// Creates the relationship between right node (parent) and left node (child).
        /// </summary>
        /// <param name="leftNodeId">The left node id.</param>
        /// <param name="rightNodeId">The right node id.</param>
        /// <param name="relationshipNameId">The relationship name.</param>
        public void CreateRelationship(int leftNodeId, int rightNodeId, int relationshipNameId)
        {
            this.relationshipProvider.CreateRelationship(leftNodeId, rightNodeId, relationshipNameId);
        }

        /// <summary>
        /// Gets the relationship name id for specified name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The relationship name id.</returns>
        public int? GetRelationshipNameId(string name)
        {
            var siteId = this.siteProvider.GetCurrentSiteId();
            return this.relationshipProvider.GetRelationshipNameId(siteId, name);
        }

        /// <summary>
        /// Delete the relationship between right node (parent) and left node (child).
        /// </summary>
        /// <param name="leftNodeId">The left node id.</param>
        /// <param name="rightNodeId">The right node id.</param>
        /// <param name="relationshipNameId">The relationship name.</param>
        public void DeleteRelationship(int leftNodeId, int rightNodeId, int relationshipNameId)
        {
            this.relationshipProvider.DeleteRelationship(leftNodeId, rightNodeId, relationshipNameId);
        }

        /// <summary>
        /// Moves up the relationship priority by swapping with previous one.
        /// </summary>
        /// <param name="leftNodeId">The left node id.</param>
        /// <param name="rightNodeId">The right node id.</param>
        /// <param name="relationshipNameId">The relationship name.</param>
        public void MoveUp(int leftNodeId,int rightNodeId, int relationshipNameId)
        {
            this.relationshipProvider.MoveUp(leftNodeId, rightNodeId, relationshipNameId);
        }

        /// <summary>
        /// Moves down the relationship priority by swapping with next one.
        /// </summary>
        /// <param name="leftNodeId">The left node id.</param>
        /// <param name="rightNodeId">The right node id.</param>
        /// <param name="relationshipNameId">The relationship name.</param>
        public void MoveDown(int leftNodeId, int rightNodeId, int relationshipNameId)
        {
            this.relationshipProvider.MoveDown(leftNodeId, rightNodeId, relationshipNameId);
        }
    }
}
