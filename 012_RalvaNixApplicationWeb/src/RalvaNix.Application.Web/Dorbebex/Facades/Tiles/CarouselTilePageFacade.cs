/*
 * Loads carousel tile page content by document id through the domain service. It either returns
 * the domain page unchanged or maps the service's aggregate into a model type the caller picks,
 * using AutoMapper. The mapping receives the site and URL facades through the per-call Items
 * dictionary, so mapping code for TModel can reach them while it runs.
 */
using AutoMapper;
using RalvaNix.Application.Models.Dorbebex.Tiles;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Dorbebex.Tiles;
using RalvaNix.Domain.Services.Dorbebex.Services;

namespace RalvaNix.Application.Web.Dorbebex.Facades.Tiles
{
    public class CarouselTilePageFacade
    {
        private readonly CarouselTilePageService carouselTilePageService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;


        public CarouselTilePageFacade(CarouselTilePageService carouselTilePageService  , SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
        {
            this.carouselTilePageService = carouselTilePageService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public CarouselTilePage GetCarouselTilePage(int documentId)
        {
            return carouselTilePageService.GetCarouselTilePage(documentId);
        }

        public TModel GetCarouselTileListModel<TModel>(int documentId)
        {
            CarouselTilePageAggregate data = carouselTilePageService.GetCarouselTilePageData(documentId);

            TModel tileListModel = mapper.Map<TModel>(data,
                opts =>
                {
                    // These entries exist only for this one Map call, and mapping code finds them
                    // by these exact string keys.
                    opts.Items["SiteFacade"] = siteFacade;
                    opts.Items["UrlFacade"] = urlFacade;
                });

            return tileListModel;
        }
    }
}
