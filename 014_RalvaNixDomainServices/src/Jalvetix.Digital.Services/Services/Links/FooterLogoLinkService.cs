/*
 * Reads the footer logo links of one site and culture from the repository, sorted by their Order
 * value, and returns them as a list.
 */
using RalvaNix.Domain.Abstractions.Repositories.Links;
using RalvaNix.Domain.Links;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Services.Links
{
    public class FooterLogoLinkService
    {
        private readonly IFooterLogoLinkRepository footerLogoLinkRepository;

        public FooterLogoLinkService(IFooterLogoLinkRepository footerLogoLinkRepository)
        {
            this.footerLogoLinkRepository = footerLogoLinkRepository;
        }

        public List<FooterLogoLink> GetFooterLogoLinks(int siteId, string culture)
        {
            // The third argument is passed as null, and the fourth sorts ascending by Order, so
            // the list keeps that order.
            var footerLogoLinks = this.footerLogoLinkRepository.GetAll(siteId, culture, null, x => x.OrderBy(y => y.Order));

            // A null result from the repository is passed on as null, not as an empty list.
            if (footerLogoLinks == null)
                return null;

            return footerLogoLinks.ToList();

        }
    }
}
