using RalvaNix.Application.Web.BakerySolutions.Facades;
using RalvaNix.WebAPI.Attributes;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.Inspiration;
using Swashbuckle.Swagger.Annotations;
using System.Net;
using System.Web.Http;

namespace RalvaNix.WebAPI.Controllers.Inspiration
{
    /// <summary>
    /// Represents API for inspiration listing site.
    /// </summary>
    public class InspirationController : ApiController
    {
        private readonly InspirationListingFacade inspirationListingFacade;

        /// <summary>
        /// Initializes a new instance of the <see cref="InspirationController"/> class.
        /// </summary>
        /// <param name="inspirationListingFacade">The inspiration listing facade.</param>
        public InspirationController(InspirationListingFacade inspirationListingFacade)
        {
            this.inspirationListingFacade = inspirationListingFacade;
        }

        /// <summary>
        /// Get inspiration items. Pagination & active tab.
        /// </summary>
        /// <param name="model">The model data.</param>
        [HttpPost]
        [ValidateModel("ralvanix.webapi.invalidrequest")]
        [SwaggerResponse(HttpStatusCode.OK, Description = "Subscribes the newsletter form item (dorbebex).", Type = typeof(Response<InspirationItemsResponse>))]
        public Response<InspirationItemsResponse> GetInspirationItems(InspirationItemsRequest model)
        {
            var pagedData = inspirationListingFacade.GetPagedItemsByCurrentTab(model.PageSize, model.Page, model.Tab);

            var data = new InspirationItemsResponse
            {
                Items = pagedData.Data,
                Pagination = pagedData.Pagination
            };

            return new Response<InspirationItemsResponse>(true, null, data);
        }
    }
}
