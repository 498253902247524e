/*
 * Exposes a POST search endpoint that takes the search term from the request body or a cookie and
 * asks SearchResultFacade for one page of results. It maps them with AutoMapper into
 * SerpItemViewModel items and wraps them in a successful Response.
 */
using Jalvetix.Common.Utils;
using AutoMapper;
using RalvaNix.Application.Web.RalvaNix.Facades;
using RalvaNix.WebAPI.Attributes;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.RalvaNix;
using RalvaNix.WebAPI.Models.Search;
using SerpItemViewModel = RalvaNix.Application.Web.BakerySolutions.Models.SerpItemViewModel;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using RalvaNix.Application.Web.RalvaNix.Models;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.WebAPI.Controllers.Search
{
    public class RalvaNixSearchController : ApiController
    {
        private readonly SearchResultFacade searchResultFacade;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public RalvaNixSearchController(
            SearchResultFacade searchResultFacade,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            IMapper mapper)
        {
            this.searchResultFacade = searchResultFacade;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// ValidateModel runs before the body, so a null or invalid request is answered with a 400
        /// and Pages is never entered.
        /// </summary>
        [HttpPost]
        [ValidateModel("ralvanix.webapi.invalidrequest")]
        [SwaggerResponse(HttpStatusCode.OK, "Search for articles with specified search term.", Type = typeof(Response<SearchResponse>))]
        public Response<SearchResponse> Pages(SearchRequest request)
        {
            var searchTerm = GetSearchTerm(request);
            var results = searchResultFacade.GetSearchResults(searchTerm, request.Offset, request.Limit);
            var result = new SearchResponse
            {
                Items = mapper.Map<List<SerpItemViewModel>>(results.Data, opts =>
                {
                    // The facades go into the mapping context so resolvers configured for this map
                    // can read them from opts.Items by these exact keys.
                    opts.Items["SiteFacade"] = siteFacade;
                    opts.Items["UrlFacade"] = urlFacade;
                })
            };

            return new Response<SearchResponse>(true, null, result);
        }

        private string GetSearchTerm(SearchRequest request)
        {
            Guard.Null(() => request);

            // Get term from cookie if it's null
            if (string.IsNullOrEmpty(request.Search))
            {
                // Only reached when Search is null or empty; the first Cookie header value holding
                // a cookie named search supplies the term.
                var cookie = Request.Headers.GetCookies("search").FirstOrDefault();

                if (cookie != null)
                {
                    return cookie["search"].Value;
                }
            }

            // With no such cookie, the null or empty Search is returned as is; for example, Search
            // "" and no cookie passes "" on to the facade.
            return request.Search;
        }
    }
}
