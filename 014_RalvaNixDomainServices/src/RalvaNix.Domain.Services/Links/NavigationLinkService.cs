/*
 * Returns the navigation links for a site and culture as a list sorted by Order.
 */
namespace RalvaNix.Domain.Services.Links
{
    using System.Collections.Generic;
    using System.Linq;
    using global::RalvaNix.Domain.Abstractions.Repositories.Links;
    using global::RalvaNix.Domain.Links;

    public class NavigationLinkService
    {
        private readonly INavigationLinkRepository navigationLinkRepository;

        public NavigationLinkService(INavigationLinkRepository navigationLinkRepository)
        {
            this.navigationLinkRepository = navigationLinkRepository;
        }

        /// <summary>
        /// Only site, culture and an ordering by Order reach the repository, with no filter
        /// predicate; a null result stays null rather than becoming empty.
        /// </summary>
        public List<NavigationLink> GetNavigationLinks(int siteId, string culture)
        {
            return navigationLinkRepository.GetAll(siteId, culture, null, x => x.OrderBy(l => l.Order))?.ToList();
        }
    }
}
