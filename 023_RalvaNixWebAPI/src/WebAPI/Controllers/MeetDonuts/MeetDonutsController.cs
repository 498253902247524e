/*
 * Returns a page of MeetDonuts items filtered by tags. A comma-separated Tags string from the
 * request body becomes a list of slugs, and those slugs drive both the hidden-filter lookup and
 * the item query. The item query also reports a total through an out parameter, so the client can
 * page with Offset and Limit.
 */
using Jalvetix.Common.Utils;
using RalvaNix.Application.Web.Donuts.Facades.Widgets;
using RalvaNix.Application.Web.Donuts.Models.Widgets.MeetDonuts;
using RalvaNix.Application.Web.Facades;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.MeetDonuts;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace RalvaNix.WebAPI.Controllers.MeetDonuts
{
    public class MeetDonutsController : ApiController
    {
        private readonly MeetDonutsFacade meetDonutsFacade;
        private readonly SiteFacade siteFacade;

        public MeetDonutsController(MeetDonutsFacade meetDonutsFacade, SiteFacade siteFacade)
        {
            this.meetDonutsFacade = meetDonutsFacade;
            this.siteFacade = siteFacade;
        }

        public Response<MeetDonutsResponse> Index(
            [FromBody]MeetDonutsRequest request)
        {
            var slugs = GetSlugsFromRequest(request);

            var hiddenFilters = meetDonutsFacade.GetHiddenFilters(slugs);
            // Offset and Limit are passed on unchecked; totalItems comes back through the out
            // parameter and is returned alongside this page of items.
            var items = meetDonutsFacade.GetMeetDonutsItems(
                request.Offset,
                request.Limit,
                slugs,
                false,
                out var totalItems);

            var model = new MeetDonutsResponse
            {
                TotalItems = totalItems,
                HiddenFilters = hiddenFilters,
                Items = items
            };

            return new Response<MeetDonutsResponse>(true, "Success", model);
        }

        private IEnumerable<string> GetSlugsFromRequest(
            MeetDonutsRequest request)
        {
            var tags = request.Tags;
            // A null or empty Tags value yields no slugs rather than one empty slug.
            if (string.IsNullOrEmpty(tags))
                return Enumerable.Empty<string>();

            // Empty pieces are dropped but spaces are kept: "a,,b" gives a and b, while "a, b"
            // gives a and " b".
            return tags.Split(new[] { ",", },
                StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
