/*
 * Returns the social links for a site and culture as a list sorted by Order.
 */
namespace RalvaNix.Domain.Services.Links
{
    using System.Collections.Generic;
    using System.Linq;
    using global::RalvaNix.Domain.Abstractions.Repositories.Links;
    using global::RalvaNix.Domain.Links;

    public class SocialLinkService
    {
        private readonly ISocialLinkRepository socialLinkRepository;

        public SocialLinkService(ISocialLinkRepository socialLinkRepository)
        {
            this.socialLinkRepository = socialLinkRepository;
        }

        /// <summary>
        /// Passes null for the filter and an ordering by Order to the repository; a null result
        /// stays null rather than becoming empty.
        /// </summary>
        public List<SocialLink> GetSocialLinks(int siteId, string culture)
        {
            return socialLinkRepository.GetAll(siteId, culture, null, x => x.OrderBy(l => l.Order))?.ToList();
        }
    }
}
