/*
 * Fetches the store locator banner for the current site and culture and maps it to its view model
 * with AutoMapper, handing the URL facade to the mapping through its Items.
 */
using AutoMapper;
using RalvaNix.Application.Models.Banners;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.Banners;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class StoreLocatorBannerFacade
    {
        private readonly StoreLocatorBannerService StoreLocatorBannerService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public StoreLocatorBannerFacade(
            StoreLocatorBannerService StoreLocatorBannerService,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            IMapper mapper)
        {
            this.StoreLocatorBannerService = StoreLocatorBannerService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public StoreLocatorBannerModel GetStoreLocatorBanner()
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();
            // Unlike the hero and loyalty app banners, no page node is passed, so this banner
            // depends only on site and culture.
            var banner = StoreLocatorBannerService.GetStoreLocatorBanner(siteId, culture);

            var result = mapper.Map<StoreLocatorBannerModel>(banner, opts =>
            {
                opts.Items["UrlFacade"] = urlFacade;
            });

            return result;
        }
    }
}
