/*
 * Builds the header model for a site and culture: the header page, a navigation tree filtered by
 * the visitor's business type, the language switcher entries and the business type switcher data.
 * The selected business type comes from a cookie. When that cookie is blank, the code falls back
 * to the general business type and writes it back to the cookie. The resulting value both filters
 * the navigation links and is returned as the current selection.
 */
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.BakerySolutions.Pages;
using RalvaNix.Domain.BusinessType;
using RalvaNix.Domain.Services.BusinessType;

namespace RalvaNix.Domain.Services.BakerySolutions.Services
{

    public class HeaderService
    {
        private IHeaderRepository headerRepository;
        private Abstractions.BakerySolutions.Repositories.Pages.IHeaderLinkRepository headerLinkRepository;
        private ILanguageSwitcherItemRepository languageSwitcherItemRepository;
        private BusinessTypeService businessTypeService;

        public HeaderService(
            IHeaderRepository headerRepository,
            Abstractions.BakerySolutions.Repositories.Pages.IHeaderLinkRepository headerLinkRepository,
            ILanguageSwitcherItemRepository languageSwitcherItemRepository,
            BusinessTypeService businessTypeService)
        {
            this.headerRepository = headerRepository;
            this.headerLinkRepository = headerLinkRepository;
            this.languageSwitcherItemRepository = languageSwitcherItemRepository;
            this.businessTypeService = businessTypeService;
        }

        public HeaderAggregate GetHeader(int siteId, string culture, string defaultCulture)
        {
            var header = headerRepository.GetSingle(siteId, culture);
            // Without a header record, no business type, cookie or link work is done and callers
            // get null.
            if (header == null)
            {
                return null;
            }
            
            var businessTypes = businessTypeService.GetBusinessTypes(culture, siteId).ToList();            
            string selectedBusinessTypeValue = businessTypeService.GetBusinessTypeCookieValue();
            
            //once there is no value in cookie - make sure that page is displayed with general business type
            if (string.IsNullOrWhiteSpace(selectedBusinessTypeValue))
            {
                //if empty cookie - get general business type for given culture
                var generalBusinessType = businessTypes.FirstOrDefault(bt => businessTypeService.IsGeneralBusinessTypeGroupName(bt.GroupName));

                //if general business type exists - set cookie value
                if (generalBusinessType != null)
                {
                    // The cookie holds the business type Id as text, which is the same form the
                    // link filter below compares against.
                    selectedBusinessTypeValue = generalBusinessType.Id.ToString();
                    businessTypeService.SetBusinessTypeCookieValue(selectedBusinessTypeValue);
                }
            }

            // A link with blank BusinessTypes shows for every visitor; otherwise its
            // pipe-separated Id list must contain the selected value, so "3|7" matches selection
            // "7" but not "37". With no selection, only untargeted links remain. ToDictionary
            // throws if two links share a NodeId.
            var navigationItems = headerLinkRepository.GetAll(
                    siteId,
                    culture,
                    x => string.IsNullOrWhiteSpace(x.BusinessTypes) || (!string.IsNullOrWhiteSpace(selectedBusinessTypeValue) && x.BusinessTypes.Split('|').Contains(selectedBusinessTypeValue)),
                    x => x.OrderBy(y => y.Order))
                .ToDictionary(x => x.NodeId, y => y);

            // Links each item to its parent when that parent survived the filter. An item whose
            // parent is absent, whether top-level or filtered out, stays a root, so node 5 under
            // hidden node 2 shows at the top level.
            foreach (var nv in navigationItems.Values.Where(x => x.Parent == null))
            {
                if (navigationItems.ContainsKey(nv.NodeParentId))
                {
                    nv.Parent = navigationItems[nv.NodeParentId];
                    nv.Parent.Children.Add(nv);
                }
            }

            // Switcher entries are read under defaultCulture rather than the request culture, so
            // the list is the same whatever language is shown.
            var languageSwitcherItems = languageSwitcherItemRepository.GetAll(siteId, defaultCulture, null, orderBy: x => x.OrderBy(y => y.Order)).ToList();
            var languageSwitcher = new List<LanguageSwitcherItemWithUrl>();
            foreach(var siteLanguage in languageSwitcherItems)
            {
                languageSwitcher.Add(new LanguageSwitcherItemWithUrl
                {
                    LanguageSwitcherItem = siteLanguage,
                    Url = null,
                });
            }

            var ba = new BusinessTypeAggregate
            {
                BusinessTypes = businessTypes,
                Culture = culture,
                SelectedBusinessType = selectedBusinessTypeValue,
            };

            // Only root items are returned; deeper levels are reached through each item's
            // Children.
            return new HeaderAggregate
            {
                Header = header,
                Navigation = navigationItems.Values.Where(x => x.Parent == null).ToList(),
                LanguageSwitcher = languageSwitcher,
                BusinessTypeSwitcher = ba,
            };
        }
    }
}
