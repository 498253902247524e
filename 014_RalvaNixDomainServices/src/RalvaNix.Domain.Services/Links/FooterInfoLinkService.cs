/*
 * Returns the footer info links for a site and culture as a list sorted by Order.
 */
namespace RalvaNix.Domain.Services.Links
{
    using System.Collections.Generic;
    using System.Linq;
    using global::RalvaNix.Domain.Abstractions.Repositories.Links;
    using global::RalvaNix.Domain.Links;

    public class FooterInfoLinkService
    {
        private readonly IFooterInfoLinkRepository footerInfoLinkRepository;

        public FooterInfoLinkService(IFooterInfoLinkRepository footerInfoLinkRepository)
        {
            this.footerInfoLinkRepository = footerInfoLinkRepository;
        }

        /// <summary>
        /// No filter predicate is supplied, only an ordering by Order, and a null repository result
        /// stays null after the null-conditional ToList.
        /// </summary>
        public List<FooterInfoLink> GetFooterInfoLinks(int siteId, string culture)
        {
            return footerInfoLinkRepository.GetAll(siteId, culture, null, x => x.OrderBy(l => l.Order))?.ToList();
        }
    }
}
