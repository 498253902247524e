/*
 * Reads the footer navigation links for one site and culture that are direct children of a given
 * parent node.
 */
using System.Collections.Generic;
using System.Linq;

using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Footers;
using RalvaNix.Domain.Donuts.Pages.Footers;

namespace RalvaNix.Domain.Services.Donuts.Services
{
    public class FooterNavigationLinkService
    {
        private readonly IFooterNavigationLinkRepository footerNavigationLinkRepository;

        public FooterNavigationLinkService(IFooterNavigationLinkRepository footerNavigationLinkRepository)
        {
            this.footerNavigationLinkRepository = footerNavigationLinkRepository;
        }

        /// <summary>
        /// Equality on NodeParentId excludes deeper descendants. ToList runs the read immediately,
        /// and an empty list means the parent has no links.
        /// </summary>
        public IEnumerable<FooterNavigationLink> GetFooterNavigationLinks(int siteId, string culture, int nodeParentId) =>
            footerNavigationLinkRepository
                .GetAll(siteId, culture, x => x.NodeParentId == nodeParentId)
                .ToList();
    }
}
