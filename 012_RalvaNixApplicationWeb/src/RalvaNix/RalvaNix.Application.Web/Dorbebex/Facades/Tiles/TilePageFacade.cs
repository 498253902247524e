/*
 * Loads tile pages by document id, returning either the domain TilePage or the service's
 * TilePageAggregate mapped into a model the caller picks. The mapping gets UrlFacade and
 * SiteFacade through AutoMapper's per-call Items, under the same keys the other page facades use.
 */
using AutoMapper;
using RalvaNix.Application.Models.Dorbebex.Tiles;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Dorbebex.Tiles;
using RalvaNix.Domain.Services.Dorbebex.Services;

namespace RalvaNix.Application.Web.Dorbebex.Facades.Tiles
{
    public class TilePageFacade
    {
        private readonly TilePageService tilePageService;
        private readonly UrlFacade urlFacade;
        private readonly SiteFacade siteFacade;
        private readonly IMapper mapper;

        public TilePageFacade(TilePageService tilePageService, UrlFacade urlFacade, SiteFacade siteFacade, IMapper mapper)
        {
            this.tilePageService = tilePageService;
            this.urlFacade = urlFacade;
            this.siteFacade = siteFacade;
            this.mapper = mapper;
        }

        public TilePage GetTilePage(int documentId)
        {
            return tilePageService.GetTilePage(documentId);
        }

        public TModel GetTileList<TModel>(int documentId)
        {
            TilePageAggregate data = tilePageService.GetTilePageData(documentId);

            TModel tileListModel = mapper.Map<TModel>(data, opts =>
            {
                // The order of these entries does not matter because they are looked up by key. So
                // this matches the carousel tile facade, even though it sets them in reverse
                // order.
                opts.Items["UrlFacade"] = urlFacade;
                opts.Items["SiteFacade"] = siteFacade;
            });
            
            return tileListModel;
        }
    }
}
