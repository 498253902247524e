/*
 * Offers three GET search endpoints, for articles, products and pages. Each binds SearchRequest
 * from the query string, takes the term from the request or a search cookie, and passes term,
 * offset and limit to the matching SearchFacade method. The facade's section model is returned
 * unchanged inside a successful Response with a null message.
 */
using Jalvetix.Common.Utils;
using RalvaNix.Application.Web.Zaltetix.Facades;
using RalvaNix.WebAPI.Attributes;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.Search;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using SearchRequest = RalvaNix.WebAPI.Models.Search.SearchRequest;
//using SearchResultSectionModel = RalvaNix.Application.Models.Search.SearchResultSectionModel;

namespace RalvaNix.WebAPI.Controllers.Search
{
    public class ZaltetixSearchController : ApiController
    {
        private readonly SearchFacade searchFacade;

        public ZaltetixSearchController(SearchFacade searchFacade)
        {
            this.searchFacade = searchFacade;
        }

        /// <summary>
        /// FromUri makes the request come from query parameters. ValidateModel answers a null or
        /// invalid request with a 400 before this body runs.
        /// </summary>
        [HttpGet]
        [ValidateModel("ralvanix.webapi.invalidrequest")]
        [SwaggerResponse(HttpStatusCode.OK, "Search for articles with specified search term.", Type = typeof(Response<Application.Models.Search.SearchResultSectionModel<Application.Models.Articles.ArticleTeaserModel>>))]
        public Response<Application.Models.Search.SearchResultSectionModel<Application.Models.Articles.ArticleTeaserModel>> Articles([FromUri] SearchRequest request)
        {
            var searchTerm = GetSearchTerm(request);
            var results = searchFacade.GetArticles(searchTerm, request.Offset, request.Limit);

            return new Response<Application.Models.Search.SearchResultSectionModel<Application.Models.Articles.ArticleTeaserModel>>(true, null, results);
        }

        /// <summary>
        /// Same flow as Articles, calling SearchFacade.GetProducts and returning product teasers.
        /// </summary>
        [HttpGet]
        [ValidateModel("ralvanix.webapi.invalidrequest")]
        [SwaggerResponse(HttpStatusCode.OK, "Search for products with specified search term.", Type = typeof(Response<Application.Models.Search.SearchResultSectionModel<Application.Models.Products.ProductTeaserModel>>))]
        public Response<Application.Models.Search.SearchResultSectionModel<Application.Models.Products.ProductTeaserModel>> Products([FromUri] SearchRequest request)
        {
            var searchTerm = GetSearchTerm(request);
            var results = searchFacade.GetProducts(searchTerm, request.Offset, request.Limit);

            return new Response<Application.Models.Search.SearchResultSectionModel<Application.Models.Products.ProductTeaserModel>>(true, null, results);
        }

        /// <summary>
        /// Same flow again, returning page search items from SearchFacade.GetPages.
        /// </summary>
        [HttpGet]
        [ValidateModel("ralvanix.webapi.invalidrequest")]
        [SwaggerResponse(HttpStatusCode.OK, "Search for pages with specified search term.", Type = typeof(Response<Application.Models.Search.SearchResultSectionModel<Application.Models.Search.SearchResultItemModel>>))]
        public Response<Application.Models.Search.SearchResultSectionModel<Application.Models.Search.SearchResultItemModel>> Pages([FromUri] SearchRequest request)
        {
            var searchTerm = GetSearchTerm(request);
            var results = searchFacade.GetPages(searchTerm, request.Offset, request.Limit);

            return new Response<Application.Models.Search.SearchResultSectionModel<Application.Models.Search.SearchResultItemModel>>(true, null, results);
        }

        /// <summary>
        /// Works like the helper in RalvaNixSearchController: the cookie replaces only a null or
        /// empty Search, never a term the caller supplied.
        /// </summary>
        private string GetSearchTerm(SearchRequest request)
        {
            Guard.Null(() => request);

            // Get term from cookie if it's null
            if (string.IsNullOrEmpty(request.Search))
            {
                // Reads the first Cookie header value that holds a cookie named search and returns
                // that cookie's value. If there is none, the empty Search falls through below. For
                // example, ?search=&offset=0 with cookie search=bread searches for bread.
                var cookie = Request.Headers.GetCookies("search").FirstOrDefault();

                if (cookie != null)
                {
                    return cookie["search"].Value;
                }
            }

            return request.Search;
        }
    }
}
