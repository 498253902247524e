/*
 * Builds the carousel view model for the page being served. It reads the site id and culture from
 * SiteFacade and the page node from UrlFacade, asks CarouselService for the matching carousel, and
 * maps its items to slides with AutoMapper. UrlFacade is handed to that mapping, and four fixed UI
 * labels are resolved as resource strings alongside the slides.
 */
namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    using System.Collections.Generic;
    using AutoMapper;
    using Jalvetix.Common.Exceptions;
    using Jalvetix.Common.Utils;
    using global::RalvaNix.Domain.Services.Carousels;
    using global::RalvaNix.Application.Models.Carousels;
    using global::RalvaNix.Application.Web.Facades;

    public class CarouselFacade
    {
        private readonly CarouselService carouselService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public CarouselFacade(CarouselService carouselService, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
        {
            this.carouselService = carouselService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public CarouselModel GetCarousel()
        {
            int siteId = this.siteFacade.GetCurrentSiteId();
            string culture = this.siteFacade.GetCurrentCulture();
            var pageInfo = this.urlFacade.GetCurrentPage();

            // Arguments go in site, culture, node order. A null result means no carousel applies
            // to this page, and callers then get null rather than an empty model, so the labels
            // are never built in that case.
            var carousel = this.carouselService.GetCarousel(siteId, culture, pageInfo.NodeId);
            if (carousel == null)
            {
                return null;
            }

            var carouselModel = new CarouselModel
            {
                Title = carousel.Title,
                Slides = this.mapper.Map<List<CarouselItemModel>>(carousel.Items, opts =>
                {
                // Items set here are visible to resolvers only for this one Map call, which is how
                // the item mapping reaches the current UrlFacade instance.
                opts.Items["UrlFacade"] = this.urlFacade;
                }),
                Localization = PrepareLocalization()
            };

            return carouselModel;
        }

        /// <summary>
        /// Keys are the label names sent with the model, and each value is a fresh
        /// GetResourceString lookup on every call.
        /// </summary>
        private Dictionary<string, string> PrepareLocalization()
        {
            return new Dictionary<string, string>()
            {
                { "slider/nextSlide", this.siteFacade.GetResourceString("dorbebex.slidernextslide") },
                { "slider/playVideo", this.siteFacade.GetResourceString("dorbebex.sliderplayvideo") },
                { "slider/previousSlide", this.siteFacade.GetResourceString("dorbebex.sliderpreviousslide") },
                { "slider/seeMore", this.siteFacade.GetResourceString("dorbebex.sliderseemore") }
            };
        }
    }
}
