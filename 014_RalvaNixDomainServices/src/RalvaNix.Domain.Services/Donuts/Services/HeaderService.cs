/*
 * Assembles the header for a site. It loads the header node, the menu links under the navigation
 * container, and a language switcher with its items in order. The header and menu follow the
 * requested culture, while the switcher and its items are always read in defaultCulture, so the
 * switcher is the same whatever culture is requested.
 */
using System.Linq;

using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Headers;
using RalvaNix.Domain.Donuts.Pages.Headers;

namespace RalvaNix.Domain.Services.Donuts.Services
{
    public class HeaderService
    {
        private readonly IHeaderRepository headerRepository;
        private readonly IHeaderNavigationContainerRepository headerNavigationContainerRepository;
        private readonly IHeaderNavigationLinkRepository headerNavigationLinkRepository;
        private readonly ILanguageSwitcherRepository languageSwitcherRepository;
        private readonly ILanguageSwitcherItemRepository languageSwitcherItemRepository;

        public HeaderService
        (
            IHeaderRepository headerRepository,
            IHeaderNavigationContainerRepository headerNavigationContainerRepository,
            IHeaderNavigationLinkRepository headerNavigationLinkRepository,
            ILanguageSwitcherRepository languageSwitcherRepository,
            ILanguageSwitcherItemRepository languageSwitcherItemRepository
        )
        {
            this.headerRepository = headerRepository;
            this.headerNavigationContainerRepository = headerNavigationContainerRepository;
            this.headerNavigationLinkRepository = headerNavigationLinkRepository;
            this.languageSwitcherRepository = languageSwitcherRepository;
            this.languageSwitcherItemRepository = languageSwitcherItemRepository;
        }

        public Header GetHeader(int siteId, string culture, string defaultCulture)
        {
            // If no header exists, null is returned without loading the menu or the switcher.
            var header = headerRepository.GetSingle(siteId, culture);

            if (header != null)
            {
                var menu = headerNavigationContainerRepository.GetSingle(siteId, culture);
                if (menu != null)
                {
                    // The menu holds only the direct children of the navigation container. If
                    // there is no container, Menu is left as the header repository returned it.
                    header.Menu = headerNavigationLinkRepository
                                    .GetAll(siteId, culture, x => x.NodeParentId == menu.NodeId)
                                    .ToList();
                }

                // The switcher is read in defaultCulture rather than culture, so it does not
                // depend on translated content.
                var languageSwitcher = languageSwitcherRepository.GetSingle(siteId, defaultCulture);
                if (languageSwitcher != null)
                {
                    // The items are sorted ascending by Order, so items with Order 3, 1, 2 come
                    // back as 1, 2, 3. Unlike the menu, no ToList is applied here.
                    languageSwitcher.Items = languageSwitcherItemRepository
                                            .GetAll(siteId, 
                                                defaultCulture,
                                                x => x.NodeParentId == languageSwitcher.NodeId,
                                                y => y.OrderBy(z => z.Order));
                    // The switcher is attached only when it was found. Otherwise
                    // header.LanguageSwitcher keeps its value from the header repository.
                    header.LanguageSwitcher = languageSwitcher;
                }
            }

            return header;
        }
    }
}
