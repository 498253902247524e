/*
 * Fetches hero banner images for the current request's site and culture. GetHeroBannerImages reads
 * the site id and culture from SiteFacade, then passes them with the caller's parent node id to
 * BannersService. The service result is copied into a new List with ToList, so callers receive a
 * concrete list they can index or modify.
 */
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.Donuts;
using RalvaNix.Domain.Services.Donuts.Services;

namespace RalvaNix.Application.Web.Donuts.Facades
{
    public class BannersFacade
    {
        private readonly SiteFacade siteFacade;
        private readonly BannersService bannersService;

        public BannersFacade(
            SiteFacade siteFacade,
            BannersService bannersService)
        {
            this.siteFacade = siteFacade;
            this.bannersService = bannersService;
        }

        public List<global::RalvaNix.Domain.Donuts.Pages.Banners.HeroBannerImage> GetHeroBannerImages(int nodeParentId)
        {
            var site = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();

            return this.bannersService.GetHeroBannerImages(site, culture, nodeParentId).ToList();
        }
    }
}
