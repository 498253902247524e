/*
 * Follows the same lookup as the hero banner, but for the loyalty app banner. It finds the home
 * page for the current site and culture, gets the banner attached to that page's NodeId, then
 * converts it with AutoMapper.
 */
using AutoMapper;
using RalvaNix.Application.Models.Banners;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Pages;
using RalvaNix.Domain.Services.Banners;
using RalvaNix.Domain.Services.Pages;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class LoyaltyAppBannerFacade
    {
        private readonly LoyaltyAppBannerService loyaltyAppBannerService;
        private readonly PageService<HomePage> pageService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public LoyaltyAppBannerFacade(
            LoyaltyAppBannerService loyaltyAppBannerService,
            PageService<HomePage> pageService,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            IMapper mapper)
        {
            this.loyaltyAppBannerService = loyaltyAppBannerService;
            this.pageService = pageService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// Reads the site id and culture once and reuses them for both the page lookup and the
        /// banner lookup, so both refer to the same site.
        /// </summary>
        public LoyaltyAppBannerModel GetLoyaltyAppBanner()
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();

            var homepage = pageService.GetPage(siteId, culture);
            var banner = loyaltyAppBannerService.GetLoyaltyAppBanner(siteId, culture, homepage.NodeId);

            // Only the URL facade is placed in Items for this map, whereas the hero banner also
            // passes the site facade.
            var result = mapper.Map<LoyaltyAppBannerModel>(banner, opts =>
            {
                opts.Items["UrlFacade"] = urlFacade;
            });

            return result;
        }
    }
}
