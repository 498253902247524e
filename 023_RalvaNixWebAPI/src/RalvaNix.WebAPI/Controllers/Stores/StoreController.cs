/*
 * Exposes a GET location search whose optional query parameters are passed straight to
 * StoreFacade.SearchStores. The returned stores are wrapped in a successful Response with the
 * message Success.
 */
using RalvaNix.Application.Models.Stores;
using RalvaNix.Application.Web.Stores;
using RalvaNix.Application.Web.Facades;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.Stores;
using Swashbuckle.Swagger.Annotations;
using System.Net;
using System.Web.Http;
using Newtonsoft.Json;

namespace RalvaNix.WebAPI.Controllers.Stores
{
    public class StoreController : ApiController
    {
        private readonly StoreFacade storeFacade;
        private readonly UrlFacade urlFacade;

        public StoreController(StoreFacade storeFacade, UrlFacade urlFacade)
        {
            this.storeFacade = storeFacade;
            this.urlFacade = urlFacade;
        }

        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, "Searches locations", Type = typeof(Response<SearchStoreResultModel>))]
        public Response<SearchStoreResultModel> Search(int? id = null, double? latitude = null, double? longitude = null, int? size = null, string within = null, string locationStatus = null, string itemList = null, string externalIdList = null)
        {
            // A missing locationStatus becomes "OPEN", so only a caller who sends another status
            // widens the search. The id goes last in this call, not first as in the action's
            // parameter list, so argument order must follow SearchStores.
            var stores = storeFacade.SearchStores(latitude, longitude, size, within, locationStatus ?? "OPEN", itemList, externalIdList, id);
            var result = new SearchStoreResultModel
            {
                Items = stores
            };

            return new Response<SearchStoreResultModel>(true, "Success", result);
        }
    }
}
