/*
 * Returns the footer links for a site and culture as a list sorted by Order.
 */
namespace RalvaNix.Domain.Services.Links
{
    using System.Collections.Generic;
    using System.Linq;
    using global::RalvaNix.Domain.Abstractions.Repositories.Links;
    using global::RalvaNix.Domain.Links;

    public class FooterLinkService
    {
        private readonly IFooterLinkRepository footerLinkRepository;

        public FooterLinkService(IFooterLinkRepository footerLinkRepository)
        {
            this.footerLinkRepository = footerLinkRepository;
        }

        /// <summary>
        /// Passes null for the filter and an ordering by Order to the repository; a null result
        /// stays null rather than becoming empty.
        /// </summary>
        public List<FooterLink> GetFooterLinks(int siteId, string culture)
        {
            return footerLinkRepository.GetAll(siteId, culture, null, x => x.OrderBy(l => l.Order))?.ToList();
        }
    }
}
