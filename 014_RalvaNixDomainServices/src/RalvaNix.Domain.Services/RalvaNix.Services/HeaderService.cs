/*
 * Assembles the site header for one site and culture: it loads the header record, builds a tree of
 * navigation links from flat link rows, groups the top links by device, and loads the language
 * switcher entries. If the header is missing, GetHeader returns null before any other repository
 * is queried.
 */
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    public class HeaderService
    {
        private IHeaderRepository headerRepository;
        private IHeaderLinkRepository headerLinkRepository;
        private IHeaderTopLinkRepository headerTopLinkRepository;
        private ILanguageSwitcherItemRepository languageSwitcherItemRepository;

        public HeaderService(
            IHeaderRepository headerRepository,
            IHeaderLinkRepository headerLinkRepository,
            IHeaderTopLinkRepository headerTopLinkRepository,
            ILanguageSwitcherItemRepository languageSwitcherItemRepository)
        {
            this.headerRepository = headerRepository;
            this.headerLinkRepository = headerLinkRepository;
            this.headerTopLinkRepository = headerTopLinkRepository;
            this.languageSwitcherItemRepository = languageSwitcherItemRepository;
        }

        public HeaderAggregate GetHeader(int siteId, string culture, string defaultCulture)
        {
            var header = headerRepository.GetSingle(siteId, culture);
            if (header == null)
            {
                return null;
            }

            // Links are sorted by Order and then keyed by NodeId so that parents can be looked up.
            // Two links with the same NodeId make ToDictionary throw.
            var headerItems = headerLinkRepository.GetAll(siteId, culture)
                .OrderBy(x => x.Order)
                .ToDictionary(x => x.NodeId, y => y);

            // Each link whose NodeParentId matches another loaded link is attached under it. For
            // example, link NodeId 2 with NodeParentId 1 gets link 1 as Parent and joins its
            // Children, while link 1 stays a root because its own parent is not loaded.
            foreach (var item in headerItems.Values.Where(x => x.Parent == null))
            {
                if (headerItems.ContainsKey(item.NodeParentId))
                {
                    item.Parent = headerItems[item.NodeParentId];
                    item.Parent.Children.Add(item);
                }
            }

            var topLinks = headerTopLinkRepository.GetAll(siteId, culture);
            // A null Device would throw here, because dictionary keys cannot be null.
            var topLinksGroupedByDevice = new Dictionary<string, List<HeaderTopLink>>();
            foreach (var topLink in topLinks)
            {
                if (!topLinksGroupedByDevice.ContainsKey(topLink.Device))
                {
                    topLinksGroupedByDevice.Add(topLink.Device, new List<HeaderTopLink>());
                }

                topLinksGroupedByDevice[topLink.Device].Add(topLink);
            }

            // This uses defaultCulture, not culture, so the switcher list does not change with the
            // requested culture.
            var languageSwitcherItems = languageSwitcherItemRepository.GetAll(siteId, defaultCulture)
                    .OrderBy(x => x.Order)
                    .ToList();

            return new HeaderAggregate
            {
                Header = header,
                Navigation = headerItems.Values.Where(x => x.Parent == null).ToList(),
                TopNavigation = topLinksGroupedByDevice,
                LanguageSwitcher = languageSwitcherItems,
            };
        }
    }
}
