/*
 * Builds one header aggregate for a site and culture from four repositories. It first checks the
 * header node, then links flat menu items into a parent and child tree. It groups top links by
 * device and loads the language switcher items. Only root menu items go into Navigation; children
 * are reached through their parents.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Headers;
using RalvaNix.Domain.Calrator.Headers;

namespace RalvaNix.Domain.Services.Calrator.Services {
    public class HeaderService {
        private IHeaderRepository headerRepository;
        private IHeaderLinkRepository headerLinkRepository;
        private IHeaderTopLinkRepository headerTopLinkRepository;
        private ILanguageSwitcherItemRepository languageSwitcherItemRepository;

        public HeaderService(
            IHeaderRepository headerRepository,
            IHeaderLinkRepository headerLinkRepository,
            IHeaderTopLinkRepository headerTopLinkRepository,
            ILanguageSwitcherItemRepository languageSwitcherItemRepository
        ) {
            this.headerRepository = headerRepository;
            this.headerLinkRepository = headerLinkRepository;
            this.headerTopLinkRepository = headerTopLinkRepository;
            this.languageSwitcherItemRepository = languageSwitcherItemRepository;
        }

        public HeaderAggregate GetHeader(int siteId, string culture, string defaultCulture) {
            var headerNode = headerRepository.GetSingle(siteId, culture);

            // With no header node there is nothing to build, so the menu, top link and switcher
            // queries are never run.
            if(headerNode == null) return null;

            // Keyed by NodeId so a parent can be found from a link's NodeParentId; ToDictionary
            // throws if two links share a NodeId.
            var menu = headerLinkRepository.GetAll(siteId, culture).ToDictionary(x => x.NodeId, y => y);

            // Links whose parent is also a header link are attached in both directions, and the
            // rest stay roots. Example: link 5 with parent 1 and link 7 with parent 5 put 7 under
            // 5, and 5 stays a root because 1 is not a link.
            foreach(var item in menu.Values.Where(x => x.Parent == null)) {
                if(menu.ContainsKey(item.NodeParentId)) {
                    item.Parent = menu[item.NodeParentId];
                    item.Parent.Children.Add(item);
                }
            }

            // Sorting by Device and then Order means each device list built below is already in
            // Order sequence.
            var topMenuItems = headerTopLinkRepository.GetAll(siteId, culture, null, x => x.OrderBy(y => y.Device).ThenBy(y => y.Order));

            Dictionary<string, List<HeaderTopLink>> topNavigation = new Dictionary<string, List<HeaderTopLink>>();

            foreach(var item in topMenuItems) {
                if(!topNavigation.ContainsKey(item.Device))
                    topNavigation.Add(item.Device, new List<HeaderTopLink>());

                topNavigation[item.Device].Add(item);
            }

            // Switcher items are read under defaultCulture, not the requested culture, and sorted
            // by Order.
            var languageSwitcher = languageSwitcherItemRepository.GetAll(siteId, defaultCulture, null, x => x.OrderBy(y => y.Order)).ToList();

            return new HeaderAggregate() {
                Header = headerNode,
                Navigation = menu.Values.Where(x=>x.Parent == null).ToList(),
                TopNavigation = topNavigation,
                LanguageSwitcher = languageSwitcher
            };
        }
    }
}
