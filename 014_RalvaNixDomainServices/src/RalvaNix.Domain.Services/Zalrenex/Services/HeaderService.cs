/*
 * Builds a page header for a site and culture from a navigation tree and a language switcher.
 * GetHeader calls the two private loaders. Each loader fetches a single root node and, if it
 * exists, attaches the nodes whose NodeParentId equals the root's NodeId, sorted by Order. Either
 * part of the header is null when its root is missing.
 */
namespace RalvaNix.Domain.Services.Zalrenex.Services
{
    using global::RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Headers;
    using global::RalvaNix.Domain.Zalrenex.Headers;
    using System.Linq;

    public class HeaderService
    {
        private readonly INavigationRepository navigationRepository;
        private readonly INavigationItemRepository navigationItemRepository;
        private readonly ILanguageSwitcherRepository languageSwitcherRepository;
        private readonly ILanguageSwitcherItemRepository languageSwitcherItemRepository;

        public HeaderService(
            INavigationRepository navigationRepository,
            INavigationItemRepository navigationItemRepository,
            ILanguageSwitcherRepository languageSwitcherRepository,
            ILanguageSwitcherItemRepository languageSwitcherItemRepository)
        {
            this.navigationRepository = navigationRepository;
            this.navigationItemRepository = navigationItemRepository;
            this.languageSwitcherRepository = languageSwitcherRepository;
            this.languageSwitcherItemRepository = languageSwitcherItemRepository;
        }

        public Header GetHeader(int siteId, string culture)
        {
            return new Header
            {
                Navigaton = this.GetNavigation(siteId, culture),
                LanguageSwitcher = this.GetLanguageSwitcher(siteId, culture)
            };
        }

        /// <summary>
        /// Loads only two levels: the top items and their direct children. Deeper descendants are
        /// not fetched.
        /// </summary>
        private Navigation GetNavigation(int siteId, string culture)
        {
            var navigation = this.navigationRepository.GetSingle(siteId, culture);

            if (navigation != null)
            {
                // Costs one query for the top level plus one query per top item, so five top items
                // mean six repository calls.
                var items = this.navigationItemRepository.GetAll(siteId, culture, x => x.NodeParentId == navigation.NodeId, y => y.OrderBy(z => z.Order)).ToList();

                foreach (var item in items)
                {
                    // Replaces each item's Children with the ordered list of nodes parented to it.
                    // Items without children get an empty list.
                    item.Children = this.navigationItemRepository.GetAll(siteId, culture, x => x.NodeParentId == item.NodeId, y => y.OrderBy(z => z.Order)).ToList();
                }

                navigation.Items = items;
            }

            return navigation;
        }

        private LanguageSwitcher GetLanguageSwitcher(int siteId, string culture)
        {
            var languageSwitcher = this.languageSwitcherRepository.GetSingle(siteId, culture);

            if (languageSwitcher != null)
            {
                // Items are assigned as the repository returns them, without the ToList that the
                // navigation items get.
                languageSwitcher.Items = this.languageSwitcherItemRepository
                    .GetAll(siteId, culture, x => x.NodeParentId == languageSwitcher.NodeId, y => y.OrderBy(z => z.Order));
            }

            return languageSwitcher;
        }
    }
}
