/*
 * Loads a social media links container by node GUID and culture, then loads its link items, and
 * returns both together. The container must be fetched first, because its SiteId and NodeId scope
 * the item query. If it is missing, null is returned and no items are queried.
 */
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using System;
using System.Linq;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    public class SocialMediaLinksService
    {
        private readonly ISocialMediaLinksRepository socialMediaLinksRepository;
        private readonly ISocialMediaLinkRepository socialMediaLinkRepository;

        public SocialMediaLinksService(
            ISocialMediaLinksRepository socialMediaLinksRepository,
            ISocialMediaLinkRepository socialMediaLinkRepository)
        {
            this.socialMediaLinksRepository = socialMediaLinksRepository;
            this.socialMediaLinkRepository = socialMediaLinkRepository;
        }

        public SocialMediaLinksAggregate GetSocialMediaLinksByNodeGuid(
            string culture,
            Guid nodeGuid)
        {
            var socialMediaLinks = socialMediaLinksRepository.Get(nodeGuid, culture);

            if (socialMediaLinks == null)
            {
                return null;
            }

            // Keeps only items whose NodeParentId is the container's NodeId, sorts them by Order,
            // and materialises them with ToList so the aggregate holds a fixed list rather than a
            // deferred query.
            var socialMediaLinkItems = socialMediaLinkRepository.GetAll(
                socialMediaLinks.SiteId,
                culture,
                x => x.NodeParentId == socialMediaLinks.NodeId)
             .OrderBy(x => x.Order)
             .ToList();

            return new SocialMediaLinksAggregate
            {
                SocialMediaLinks = socialMediaLinks,
                Items = socialMediaLinkItems,
            };
        }
    }
}
