/*
 * Serves a page of product overview items. The body supplies paging, filters and flags, and the
 * query string supplies a pipe-separated list of type ids. The facade returns the items plus a
 * total count through an out parameter, and both are wrapped in a successful response.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;

using RalvaNix.Application.Web.Donuts.Facades.Widgets;
using RalvaNix.Application.Web.Facades;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.MeetDonuts;

namespace RalvaNix.WebAPI.Controllers.ProductOverview
{
    /// <summary>
    /// Contains API actions for control of product overview on Meet The Donuts page
    /// </summary>
    public class ProductOverviewController : ApiController
    {
        private readonly ProductOverviewFacade productOverviewFacade;
        private readonly SiteFacade siteFacade;

        public ProductOverviewController(ProductOverviewFacade productOverviewFacade, SiteFacade siteFacade)
        {
            this.productOverviewFacade = productOverviewFacade;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Gets list of products for the specified criteria
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Response<ProductOverviewResponse> Index([FromBody]ProductOverviewRequest request, string types)
        {
            IEnumerable<int> typeIds;

            if (!string.IsNullOrEmpty(types))
            {
                // Splits on '|' and parses each segment, so "3|7|12" yields 3, 7, 12. Select is
                // lazy, so parsing happens only when the facade enumerates typeIds, and an empty
                // or non-numeric segment, as in "3||7", makes int.Parse throw a FormatException at
                // that point.
                typeIds = types.Split('|').Select(x => int.Parse(x));
            }
            else
            {
                // An absent or empty types value becomes an empty sequence rather than null, so
                // both branches hand the facade something it can enumerate.
                IEnumerable<int> zeroSizedEnumerable = new List<int>();
                typeIds = zeroSizedEnumerable;
            }

            var products = this.productOverviewFacade.GetProductOverviewItems(
                request.Offset,
                request.Limit,
                request.Filters,
                request.OnlyNew,
                request.OnlyMix,
                true,
                typeIds,
                request.NewFirst,
                out int totalItems);
            var payload = new ProductOverviewResponse()
            {
                TotalItems = totalItems,
                Items = products
            };

            return new Response<ProductOverviewResponse>(true, "Success", payload);
        }
    }
}
