/*
 * Produces the hero banner model for the current site and culture. It finds the home page, fetches
 * the banner tied to that page's node, and maps the banner with AutoMapper, passing both the site
 * and URL facades through the mapping Items.
 */
using AutoMapper;
using RalvaNix.Application.Models.Banners;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Pages;
using RalvaNix.Domain.Services.Banners;
using RalvaNix.Domain.Services.Pages;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class HeroBannerFacade
    {
        private readonly HeroBannerService heroBannerService;
        private readonly PageService<HomePage> pageService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public HeroBannerFacade(
            HeroBannerService heroBannerService,
            PageService<HomePage> pageService,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            IMapper mapper)
        {
            this.heroBannerService = heroBannerService;
            this.pageService = pageService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public HeroBannerModel GetHeroBanner()
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();

            var homepage = pageService.GetPage(siteId, culture);
            // The banner is keyed by the home page's NodeId rather than the current request's
            // page, so the result does not depend on which page the request is for.
            var banner = heroBannerService.GetHeroBanner(siteId, culture, homepage.NodeId);

            var result = mapper.Map<HeroBannerModel>(banner, opts =>
            {
                opts.Items["SiteFacade"] = siteFacade;
                opts.Items["UrlFacade"] = urlFacade;
            });

            return result;
        }
    }
}
