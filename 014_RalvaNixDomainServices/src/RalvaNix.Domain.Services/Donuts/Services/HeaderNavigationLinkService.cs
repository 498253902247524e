/*
 * Reads the header navigation links for one site and culture that are direct children of a given
 * parent node.
 */
using System.Collections.Generic;
using System.Linq;

using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Headers;
using RalvaNix.Domain.Donuts.Pages.Headers;

namespace RalvaNix.Domain.Services.Donuts.Services
{
    public class HeaderNavigationLinkService
    {
        private readonly IHeaderNavigationLinkRepository headerNavigationLinkRepository;

        public HeaderNavigationLinkService(IHeaderNavigationLinkRepository headerNavigationLinkRepository)
        {
            this.headerNavigationLinkRepository = headerNavigationLinkRepository;
        }

        /// <summary>
        /// Equality on NodeParentId excludes deeper descendants. ToList runs the read immediately,
        /// and an empty list means the parent has no links.
        /// </summary>
        public IEnumerable<HeaderNavigationLink> GetHeaderNavigationLinks(int siteId, string culture, int nodeParentId) =>
            headerNavigationLinkRepository
                .GetAll(siteId, culture, x => x.NodeParentId == nodeParentId)
                .ToList();
    }
}
