/*
 * Selects the microsite banner for the page the current URL resolves to, then maps it with
 * AutoMapper. The service receives the site, the culture, the page's NodeId and the current time
 * of day as a decimal hour.
 */
using System;
using AutoMapper;
using RalvaNix.Application.Models.Banners;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Services.Banners;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class MicrositeBannerFacade
    {
        private readonly MicrositeBannerService micrositeBannerService;
        private readonly ITimeProvider timeProvider;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public MicrositeBannerFacade(
            MicrositeBannerService micrositeBannerService,
            ITimeProvider timeProvider,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            IMapper mapper)
        {
            this.micrositeBannerService = micrositeBannerService;
            this.timeProvider = timeProvider;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public MicrositeBannerModel GetMicrositeBanner()
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();

            var currentPage = urlFacade.GetCurrentPage();
            var currentTime = GetCurrentTime();
            var banner = micrositeBannerService.GetMicrositeBanner(siteId, culture, currentPage.NodeId, currentTime);

            var result = mapper.Map<MicrositeBannerModel>(banner, opts =>
            {
                opts.Items["UrlFacade"] = urlFacade;
            });

            return result;
        }

        /// <summary>
        /// Converts the UTC clock to the "Romance Standard Time" zone through the time provider and
        /// returns hours plus minutes as a fraction of an hour, so 14:45 gives 14 + 45/60 = 14.75.
        /// Seconds are dropped, so values run from 0 to about 23.983. Casting to decimal before
        /// dividing keeps 45/60 from becoming 0 under integer division.
        /// </summary>
        private decimal GetCurrentTime()
        {
            var time = timeProvider.ConvertTimeFromUtc(DateTime.UtcNow, "Romance Standard Time");

            var hour = (decimal)time.Hour;
            var minute = (decimal)time.Minute / 60;


            return hour + minute;
        }
    }
}
