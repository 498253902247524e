/*
 * Builds the site header for the current site and culture, then rewrites each language-switcher
 * link. When the business-type cookie matches a business type, the link points to the home page of
 * the same business-type group in the target culture. Otherwise the link falls back to the root
 * URL with a culture query parameter.
 */
using System;
using System.Linq;
using RalvaNix.Domain.Services.BakerySolutions.Services;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.BakerySolutions.Pages;
using RalvaNix.Domain.Services.BusinessType;
using RalvaNix.Domain.BusinessType;

namespace RalvaNix.Application.Web.BakerySolutions.Facades {
    /// <summary>
    /// Has no state of its own beyond the injected services.
    /// </summary>
    public class HeaderFacade {
        private readonly HeaderService headerService;
        private readonly SiteFacade siteFacade;

        private readonly UrlFacade urlFacade;
        private BusinessTypeService businessTypeService;
        private BusinessTypeHomePageService businessTypeHomePageService;

        public HeaderFacade(HeaderService headerService, SiteFacade siteFacade,
            UrlFacade urlFacade,
            BusinessTypeService businessTypeService,
            BusinessTypeHomePageService businessTypeHomePageService
            )
        {
            this.headerService = headerService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.businessTypeService = businessTypeService;
            this.businessTypeHomePageService = businessTypeHomePageService;
        }

        /// <summary>
        /// Reads the site id and cultures once, fetches the header, then changes the Url of its
        /// LanguageSwitcher items in place.
        /// </summary>
        public HeaderAggregate GetHeader() {
            var websiteChannelId = siteFacade.GetCurrentSiteId();
            var currentCulture = siteFacade.GetCurrentCulture();
            var defaultCulture = siteFacade.GetDefaultCulture();

            HeaderAggregate headerAggregate = headerService.GetHeader(websiteChannelId, currentCulture, defaultCulture);

            // lekérdezzük az aktuális nyelvhez tartozó üzletágakat
            var businessTypes = businessTypeService.GetBusinessTypes(currentCulture, websiteChannelId).ToList();
            string businessTypeGuidCookie = businessTypeService.GetBusinessTypeCookieValue();
            // The cookie is parsed as a plain integer id: "7" gives 7, while a missing or
            // non-numeric value gives -1.
            int selectedBusinessTypeId = int.TryParse(businessTypeGuidCookie, out var parsedBusinessTypeId) ? parsedBusinessTypeId : -1;

            // Indexed so that each switcher item's Url can be assigned back at the end of the
            // iteration.
            for (int i = 0; i < headerAggregate.LanguageSwitcher.Count; i++)
            {
                // alapból beállítjuk a rootot

                var languageItem = headerAggregate.LanguageSwitcher[i];

                // Fallback link, e.g. a ContentCulture of "en-US" gives "/?culture=en-US".
                var urlForOtherLanguage = $"/?culture={languageItem.LanguageSwitcherItem.ContentCulture}";

                // kikeressük mik voltak a cookieban eltárolt ID-k alapján az üzletágak.
                // kikeressük hogy abból milyen kategóriájú üzletág volt (group name)
                var selectedBusinessType = businessTypes.FirstOrDefault(bt => bt.Id == selectedBusinessTypeId);
                // With no matching business type for the cookie id, the fallback link is kept.
                if (selectedBusinessType != null)
                {
                    // ha nem null akkor a másik nyelven lévő connmponeseihez ez keressük a megfelelőt.
                    // ugyanabba a csoportba, más nyelve.
                    var selectedBusinessTypeForOtherLanguage = businessTypeService.GetBusinessTypes(languageItem.LanguageSwitcherItem.ContentCulture, websiteChannelId)
                        .FirstOrDefault(bt => bt.GroupName.Equals(selectedBusinessType.GroupName,
                            StringComparison.InvariantCultureIgnoreCase));

                    // If the target culture has no business type in that group, the fallback link
                    // is kept.
                    if (selectedBusinessTypeForOtherLanguage != null)
                    {
                        // lekérdezzük emhez a business typehoz tartozó btHomePage-t 
                        var btHomePageForOtherLanguage =
                            businessTypeHomePageService.GetBusinessTypeHomePageForBusiness(websiteChannelId,
                                languageItem.LanguageSwitcherItem.ContentCulture,
                                selectedBusinessTypeForOtherLanguage.Id);
                        // Any exception while reading DocumentId or building the page URL leaves
                        // the fallback link in place.
                        try
                        {
                            // a sikeres lekérdezés esetén felülírjuk.
                            urlForOtherLanguage = urlFacade.GetPageUrl(btHomePageForOtherLanguage.DocumentId); 
                        }
                        catch
                        {
                            // ha hiba tortenik akkor nem irjuk felul
                        }
                    
                    }
                }

                // felülírjuk az url-t
                headerAggregate.LanguageSwitcher[i].Url = urlForOtherLanguage;


            }

            // The header instance returned by headerService, now carrying the rewritten switcher
            // URLs.
            return headerAggregate;
        }
    }
}
