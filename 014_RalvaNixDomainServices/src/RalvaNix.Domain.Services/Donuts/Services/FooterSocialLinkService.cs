/*
 * Reads the footer social links for one site and culture that are direct children of a given
 * parent node.
 */
using System.Collections.Generic;
using System.Linq;

using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Footers;
using RalvaNix.Domain.Donuts.Pages.Footers;

namespace RalvaNix.Domain.Services.Donuts.Services
{
    public class FooterSocialLinkService
    {
        private readonly IFooterSocialLinkRepository footerSocialLinkRepository;

        public FooterSocialLinkService(IFooterSocialLinkRepository footerSocialLinkRepository)
        {
            this.footerSocialLinkRepository = footerSocialLinkRepository;
        }

        /// <summary>
        /// Matching is by NodeParentId equality, so only direct children are returned. ToList runs
        /// the read now, and an empty list means the parent has no links.
        /// </summary>
        public IEnumerable<FooterSocialLink> GetFooterSocialLinks(int siteId, string culture, int nodeParentId) =>
            footerSocialLinkRepository
                .GetAll(siteId, culture, x => x.NodeParentId == nodeParentId)
                .ToList();
    }
}
