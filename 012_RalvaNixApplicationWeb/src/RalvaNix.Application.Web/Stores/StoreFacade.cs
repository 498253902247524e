/*
 * Serves store data to the web layer. It reads the current language and site name from SiteFacade,
 * queries StoreService (plus RelatedStoreService for stores linked to a page), and maps domain
 * Store objects to StoreModel with AutoMapper. Every mapping puts SiteFacade, UrlFacade and an
 * IsStoreDetail flag in the mapping context: false for search lists, true for single-store detail.
 * GetConfig then wraps an already mapped StoreModel in a StorePageModel with meta tags, localized
 * labels, map and nearest-store settings and a back link.
 */
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.Stores;
using RalvaNix.Domain.Stores;
using RalvaNix.Application.Models.Stores;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Application.Web.Stores
{
    public class StoreFacade
    {
        private readonly StoreService storeService;
        private readonly RelatedStoreService relatedStoreService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public StoreFacade(StoreService storeService, RelatedStoreService relatedStoreService, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
        {
            this.storeService = storeService;
            this.relatedStoreService = relatedStoreService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// Searches stores in the current language and returns mapped models, or null when the
        /// service returns null; the location status, item list and radius filters are passed on to
        /// StoreService unchanged.
        /// </summary>
        public List<StoreModel> SearchStores(double? latitude, double? longitude, int? size, string within, string locationStatus = null, string itemList = null, string externalIdList = null, int? pageId = null)
        {

            string language = siteFacade.GetCurrentLanguage();

            // A positive pageId appends the external ids of stores related to that page to
            // externalIdList, comma-joined after any ids already given: "A1" plus related B2 and
            // C3 gives "A1,B2,C3". Empty parts are dropped, so a null list with no related stores
            // becomes an empty string, not null.
            if (pageId != null && pageId > 0)
            {
                var relatedStores = relatedStoreService.GetRelatedStores(pageId.Value).Select(x => x.StoreExternalId);
                var relatedStoresString = string.Join(",", relatedStores);
                externalIdList = string.Join(",", new string[] { externalIdList, relatedStoresString }.Where(s => !string.IsNullOrEmpty(s)));
            }

            List<Store> stores = storeService.SearchStores(latitude, longitude, size, within, language, locationStatus, itemList, externalIdList);

            List<StoreModel> result = null;

            if (stores != null)
            {
                // Distance sorting happens only when both coordinates are given; a store without a
                // Distance gets double.MaxValue and so ends up last.
                if (latitude.HasValue && longitude.HasValue)
                {
                    stores = stores
                        .OrderBy(i => i.Distance == null ? double.MaxValue : i.Distance.GetValueOrDefault()).ToList();
                }

                // IsStoreDetail is false here because these are list results, unlike the detail
                // mappings below.
                result = mapper.Map<List<StoreModel>>(stores, opts =>
                {
                    opts.Items["SiteFacade"] = siteFacade;
                    opts.Items["UrlFacade"] = urlFacade;
                    opts.Items["IsStoreDetail"] = false;
                });
            }

            return result;
        }


        /// <summary>
        /// Returns the unmapped domain Store for the current language; GetStoreModel turns it into
        /// the detail model.
        /// </summary>
        public Store GetStoreByExternalId(string externalId)
        {
            string language = siteFacade.GetCurrentLanguage();
            return storeService.GetStoreByExternalId(externalId, language);
        }

        /// <summary>
        /// Maps only store detail
        /// </summary>
        /// <param name="store"></param>
        /// <returns></returns>
        public StoreModel GetStoreModel(Store store)
        {

            return mapper.Map<StoreModel>(store, opts =>
            {
                opts.Items["SiteFacade"] = siteFacade;
                opts.Items["UrlFacade"] = urlFacade;
                opts.Items["IsStoreDetail"] = true;
            });
        }

        /// <summary>
        /// Does the same as GetStoreByExternalId followed by GetStoreModel, with the same mapping
        /// context.
        /// </summary>
        public StoreModel GetStoreModelByExternalId(string externalId)
        {

            string language = siteFacade.GetCurrentLanguage();

            Store store = storeService.GetStoreByExternalId(externalId, language);

            return mapper.Map<StoreModel>(store, opts =>
            {
                opts.Items["SiteFacade"] = siteFacade;
                opts.Items["UrlFacade"] = urlFacade;
                opts.Items["IsStoreDetail"] = true;
            });
        }

        public StorePageModel GetConfig(StoreModel store)
        {
            string siteName = siteFacade.GetCurrentSiteName();
            string language = siteFacade.GetCurrentLanguage();

            // The city is the text after the last comma of the address, trimmed: "Street 1, 1000
            // Town" gives "1000 Town"; an address without a comma is used whole.
            string storeCity = store.Address.Split(',').Last().Trim();

            StorePageModel model = new StorePageModel();
            // A missing meta setting gives an empty string instead of null.
            model.MetaTitle = GetMetaTitle(language, storeCity) ?? string.Empty;
            model.MetaDescription = GetMetaDescription(language, storeCity) ?? string.Empty; ;

            // Each key is a localization name stored in the model; each value is the resource
            // string whose key starts with the current site name followed by a storedetail path.
            model.Localization = new Dictionary<string, string>()
            {
                { "storeDetail/nearestStores", siteFacade.GetResourceString($"{siteName}.storedetail.neareststores") },
                { "storeDetail/allStores", siteFacade.GetResourceString($"{siteName}.storedetail.allstores") },
                { "storeDetail/storeCard/closed", siteFacade.GetResourceString($"{siteName}.storedetail.storecard.closed") },
                { "storeDetail/storeCard/open", siteFacade.GetResourceString($"{siteName}.storedetail.storecard.open") },
                { "storeDetail/storeCard/closesAt", siteFacade.GetResourceString($"{siteName}.storedetail.storecard.closesat") },
                { "storeDetail/storeCard/mailUs", siteFacade.GetResourceString($"{siteName}.storedetail.storecard.mailus") },
                { "storeDetail/storeCard/callUs", siteFacade.GetResourceString($"{siteName}.storedetail.storecard.callus") },
                { "storeDetail/storeCard/route", siteFacade.GetResourceString($"{siteName}.storedetail.storecard.route") },
                { "storeDetail/storeCard/share", siteFacade.GetResourceString($"{siteName}.storedetail.storecard.share") },
                { "storeDetail/storeCard/eshop", siteFacade.GetResourceString($"{siteName}.storedetail.storecard.eshop") },

            };

            model.Store = store;
            model.MapSettings = new MapSettingsModel()
            {
                Zoom = 13
            };
            // Points nearest-store lookups at the same store search API used by the locator,
            // capped at 10 results.
            model.NearestStores = new NearestStoresModel()
            {
                Api = urlFacade.GetStoreSearchApi(),
                Limit = 10
            };
            // The back link is the stores page URL followed by the query string taken from the
            // referrer URL.
            model.Url = new Dictionary<string, string>()
            {
                { "back", urlFacade.GetStoresPageUrl() + urlFacade.GetQueryString(urlFacade.GetUrlReferrer()) }
            };
            return model;
        }

        /// <summary>
        /// Reads the meta title template for the culture (lowercased in the settings key) and
        /// replaces every "&lt;city&gt;" placeholder; returns null when the setting is missing.
        /// </summary>
        private string GetMetaTitle(string currentCulture, string storeCity)
        {
            return siteFacade.GetSettingsKey<string>($"dorbebex_StoresMetaTitle_{currentCulture.ToLower()}")?.Replace("<city>", storeCity);
        }

        /// <summary>
        /// Works like GetMetaTitle but reads the meta description setting.
        /// </summary>
        private string GetMetaDescription(string currentCulture, string storeCity)
        {
            return siteFacade.GetSettingsKey<string>($"dorbebex_StoresMetaDescription_{currentCulture.ToLower()}")?.Replace("<city>", storeCity);
        }

    }
}
