/*
 * Manages ordered relationships between pages, each relationship keyed by a left node, a right
 * node and a relationship name. New relationship names and relationships are created as ad hoc.
 * Within one left node and name, the RelationshipOrder values set the order: creation appends
 * after the highest value, and MoveUp and MoveDown swap values with the nearest neighbour.
 * GetPageRelationships resolves the name to its id first, then returns the node's relationships
 * for that name, cached per site, node and name.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using CMS.DocumentEngine;
using CMS.Relationships;
using RalvaNix.Domain.Abstractions.Providers.RelatedPages;
using RalvaNix.Domain.RelatedPages;
using CMS.Helpers;

namespace RalvaNix.Infrastructure.Kentico.Providers.RelatedPages
{
    public class PageRelationshipProvider : IPageRelationshipProvider
    {
	    readonly IMapper mapper;
        readonly int cacheMinutes;

        public PageRelationshipProvider(IMapper mapper)
        {
            this.mapper = mapper;
            // Read once when the provider is built, so a change to the cache setting takes effect
            // only for new instances.
            this.cacheMinutes = CacheHelper.CacheMinutes();
		}

		public int CreateRelationshipName(int siteId, string name)
		{
            var relationShipNameInfo = new RelationshipNameInfo
            {
                RelationshipDisplayName = name,
                RelationshipName = name,
                RelationshipNameIsAdHoc = true
            };

			// Saving the object fills in RelationshipNameId, and the next two lines need that id,
			// so the save must come first.
			RelationshipNameInfoProvider.SetRelationshipNameInfo(relationShipNameInfo);

            RelationshipNameSiteInfoProvider.AddRelationshipNameToSite(relationShipNameInfo.RelationshipNameId, siteId);

            return relationShipNameInfo.RelationshipNameId;
        }

		public void CreateRelationship(int leftNodeId, int rightNodeId, int relationshipNameId)
		{
            var query = RelationshipInfoProvider.GetRelationships().WhereEquals("LeftNodeId", leftNodeId).WhereEquals("RelationshipNameId", relationshipNameId);

            // The new relationship goes after the highest existing order for this left node and
            // name, and starts at 1 when there are none. For example, existing orders 1, 2 and 5
            // give the new one order 6.
            int i = query?.Count > 0 ? query.Max(x => x.RelationshipOrder) + 1 : 1;

            var relationshipInfo = new RelationshipInfo
            {
                LeftNodeId = leftNodeId,
                RightNodeId = rightNodeId,
                RelationshipNameId = relationshipNameId,
                RelationshipOrder = i,
                RelationshipIsAdHoc = true
            };

            RelationshipInfoProvider.SetRelationshipInfo(relationshipInfo);
        }

		public int? GetRelationshipNameId(int siteId, string name)
		{
            var items = RelationshipNameInfoProvider.GetRelationshipNames()
				.WhereEquals("RelationshipName", name)
				.TopN(1);

            // Returns null when no name matches, and callers treat null as "no such relationship
            // name".
            return items.FirstOrDefault()?.RelationshipNameId;
        }

		public void DeleteRelationship(int leftNodeId, int rightNodeId, int relationshipNameId)
		{
            RelationshipInfoProvider.RemoveRelationship(leftNodeId, rightNodeId, relationshipNameId);
        }

		public void MoveUp(int leftNodeId, int rightNodeId, int relationshipNameId)
		{
            // First throws if no relationship matches the three ids, so the relationship must
            // exist before it can be moved.
            var currentRelationship = RelationshipInfoProvider.GetRelationships()
                .WhereEquals("LeftNodeId", leftNodeId)
                .WhereEquals("RightNodeId", rightNodeId)
                .WhereEquals("RelationshipNameId", relationshipNameId)
                .First();

            // Takes the nearest relationship with a smaller order, not simply order minus one, so
            // gaps are handled. For example, with orders 1, 3 and 4, moving the one at 3 picks the
            // one at 1.
            var lowerRelationship = RelationshipInfoProvider.GetRelationships()
                .WhereEquals("LeftNodeId", leftNodeId)
                .WhereEquals("RelationshipNameId", relationshipNameId)
                .WhereLessThan("RelationshipOrder", currentRelationship.RelationshipOrder)
                .OrderByDescending(x => x.RelationshipOrder)
                .FirstOrDefault();

            // The relationship already has the lowest order, so nothing changes.
            if (lowerRelationship == null)
            {
                return;
            }

            // Swaps the two order values, so no other relationship is renumbered. In the example,
            // the moved one gets 1 and the other gets 3.
            var oldOrder = currentRelationship.RelationshipOrder;
            currentRelationship.RelationshipOrder = lowerRelationship.RelationshipOrder;
            RelationshipInfoProvider.SetRelationshipInfo(currentRelationship);

            lowerRelationship.RelationshipOrder = oldOrder;
            RelationshipInfoProvider.SetRelationshipInfo(lowerRelationship);
        }

		public void MoveDown(int leftNodeId, int rightNodeId, int relationshipNameId)
		{
            var currentRelationship = RelationshipInfoProvider.GetRelationships()
                .WhereEquals("LeftNodeId", leftNodeId)
                .WhereEquals("RightNodeId", rightNodeId)
                .WhereEquals("RelationshipNameId", relationshipNameId)
                .First();

            // The mirror of MoveUp: finds the nearest relationship with a greater order. For
            // example, with orders 1, 3 and 4, moving the one at 3 picks the one at 4, and the two
            // values are swapped below.
            var higherRelationship = RelationshipInfoProvider.GetRelationships()
                .WhereEquals("LeftNodeId", leftNodeId)
                .WhereEquals("RelationshipNameId", relationshipNameId)
				.WhereGreaterThan("RelationshipOrder", currentRelationship.RelationshipOrder)
				.OrderBy(x => x.RelationshipOrder)
                .FirstOrDefault();

			if (higherRelationship == null)
			{
				return;
			}

            var oldOrder = currentRelationship.RelationshipOrder;
            currentRelationship.RelationshipOrder = higherRelationship.RelationshipOrder;
            RelationshipInfoProvider.SetRelationshipInfo(currentRelationship);

            higherRelationship.RelationshipOrder = oldOrder;
            RelationshipInfoProvider.SetRelationshipInfo(higherRelationship);
        }

        public IEnumerable<PageRelationship> GetPageRelationships(int siteId, int leftNodeId, string relationshipName)
        {
            // The name is resolved outside the cache, so an unknown name returns an empty sequence
            // and nothing is cached for it.
            var relationShipId = this.GetRelationshipNameId(siteId, relationshipName);

            if (relationShipId == null)
			{
                return Enumerable.Empty<PageRelationship>();
            }

            // The cache key combines site id, left node id and relationship name. The entry also
            // depends on the node's relationships key, so touching that key drops the entry.
            var cacheSettings = new CacheSettings(cacheMinutes, "RepCache_GetPageRelationships", siteId, leftNodeId, relationshipName)
            {
                CacheDependency = CacheHelper.GetCacheDependency($"nodeid|{leftNodeId}|relationships")
            };

			return CacheHelper.Cache(() =>
			{
                var relationships = RelationshipInfoProvider.GetRelationships()
                    .WhereEquals("LeftNodeId", leftNodeId)
                    .WhereEquals("RelationshipNameId", relationShipId.Value);

				return mapper.Map<IEnumerable<PageRelationship>>(relationships);
            }, cacheSettings);
        }
    }
}
