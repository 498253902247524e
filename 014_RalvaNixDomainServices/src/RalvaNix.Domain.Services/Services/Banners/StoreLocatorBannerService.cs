/*
 * Fetches the store-locator banner for a site and culture, with no node filter, so the
 * repository's single-item lookup decides which one is returned.
 */
using RalvaNix.Domain.Abstractions.Repositories.Banners;
using RalvaNix.Domain.Banners;
using System;

namespace RalvaNix.Domain.Services.Banners
{
    public class StoreLocatorBannerService
    {
        private readonly IStoreLocatorBannerRepository storeLocatorBannerRepository;

        public StoreLocatorBannerService(IStoreLocatorBannerRepository storeLocatorBannerRepository)
        {
            this.storeLocatorBannerRepository = storeLocatorBannerRepository ?? throw new ArgumentNullException(nameof(storeLocatorBannerRepository));
        }

        public Domain.Banners.StoreLocatorBanner GetStoreLocatorBanner(int siteId, string culture)
        {
            // No predicate is passed, so the only scope is site and culture.
            var storeLocatorBanner = this.storeLocatorBannerRepository.GetSingle(siteId, culture);
            return storeLocatorBanner;
        }
    }
}
