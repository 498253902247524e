/*
 * Serves a GET of overview items for the current site and culture. The id, offset and limit go to
 * OverviewFacade unchanged, together with the tags split on commas.
 */
using System.Web.Http;
using RalvaNix.Application.Web.Zalrenex.Facades;
using RalvaNix.Application.Web.Zalrenex.Models.Overview;
using RalvaNix.WebAPI.Models;
using Newtonsoft.Json;
using Swashbuckle.Swagger.Annotations;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.WebAPI.Controllers.Overview
{
    public class OverviewController : ApiController
    {
        private readonly OverviewFacade facade;
        private readonly SiteFacade siteFacade;

        /// <summary>
        /// Initializes a new instance of the <see cref="OverviewController"/> class.
        /// </summary>
        /// <param name="facade">The facade.</param>
        /// <param name="siteFacade">The site facade.</param>
        public OverviewController(OverviewFacade facade, SiteFacade siteFacade)
        {
            this.facade = facade;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Gets overview items with given parameter.
        /// </summary>
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Description = "Gets overview items with specified parameters.", Type = typeof(Response<OverviewResponse>))]
        public Response<OverviewResponse> Index(int id, int offset, int limit, string tags = null)
        {
            int siteId = siteFacade.GetCurrentSiteId();
            string culture = siteFacade.GetCurrentCulture();
            // With no tags argument, tagArr stays null instead of becoming an empty array; "x,,y"
            // gives [x, y] and "," gives an empty array, so the facade can receive null, empty or
            // filled input.
            string[] tagArr = tags?.Split(new[] { "," }, System.StringSplitOptions.RemoveEmptyEntries);

            var model = this.facade.GetOverviewItems(siteId, culture, id, tagArr, offset, limit);

            // The facade's model is returned as is, with no message.
            return new Response<OverviewResponse>(true, null, model);
        }
    }
}
