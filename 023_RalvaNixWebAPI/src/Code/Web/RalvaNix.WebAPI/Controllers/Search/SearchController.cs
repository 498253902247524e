/*
 * Runs article, product and page searches for a term given in the query string, passing offset and
 * limit through to the search facade. Each result section is wrapped in a successful response. All
 * three actions resolve the term through GetSearchTerm, which falls back to a cookie named
 * "search" when the query carries no term.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using Jalvetix.Common.Utils;

using RalvaNix.Application.Models.Articles;
using RalvaNix.Application.Models.Products;
using RalvaNix.Application.Models.Search;
using RalvaNix.Application.Web.Dorbebex.Facades;
using RalvaNix.WebAPI.Attributes;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.Search;

using Swashbuckle.Swagger.Annotations;

namespace RalvaNix.WebAPI.Controllers.Search
{
    public class SearchController : ApiController
    {
        private readonly SearchFacade searchFacade;

        public SearchController(SearchFacade searchFacade)
        {
            this.searchFacade = searchFacade;
        }

        [HttpGet]
        [ValidateModel("ralvanix.webapi.invalidrequest")]
        [SwaggerResponse(HttpStatusCode.OK, "Search for articles with specified search term.", typeof(Response<SearchResultSectionModel<ArticleTeaserModel>>))]
        public Response<SearchResultSectionModel<ArticleTeaserModel>> Articles([FromUri] SearchRequest request)
        {
            var searchTerm = this.GetSearchTerm(request);
            var result = this.searchFacade.GetArticles(searchTerm, request.Offset, request.Limit);
            return new Response<SearchResultSectionModel<ArticleTeaserModel>>(true, null, result);
        }

        [HttpGet]
        [ValidateModel("ralvanix.webapi.invalidrequest")]
        [SwaggerResponse(HttpStatusCode.OK, "Search for products with specified search term.", typeof(Response<SearchResultSectionModel<ProductTeaserModel>>))]
        public Response<SearchResultSectionModel<ProductTeaserModel>> Products([FromUri] SearchRequest request)
        {
            var searchTerm = this.GetSearchTerm(request);
            var result = this.searchFacade.GetProducts(searchTerm, request.Offset, request.Limit);
            return new Response<SearchResultSectionModel<ProductTeaserModel>>(true, null, result);
        }

        [HttpGet]
        [ValidateModel("ralvanix.webapi.invalidrequest")]
        [SwaggerResponse(HttpStatusCode.OK, "Search for pages with specified search term.", typeof(Response<SearchResultSectionModel<SearchResultItemModel>>))]
        public Response<SearchResultSectionModel<SearchResultItemModel>> Pages([FromUri] SearchRequest request)
        {
            var searchTerm = this.GetSearchTerm(request);
            var result = this.searchFacade.GetPages(searchTerm, request.Offset, request.Limit);
            return new Response<SearchResultSectionModel<SearchResultItemModel>>(true, null, result);
        }

        /// <summary>
        /// A non-empty request.Search wins. Otherwise the value of the "search" cookie is used if
        /// the request sends one, so a query without a search value plus a cookie search=donut
        /// gives "donut".
        /// </summary>
        private string GetSearchTerm(SearchRequest request)
        {
            Guard.Null(() => request);

            if (string.IsNullOrEmpty(request.Search))
            {
                // GetCookies returns the cookie headers that contain a cookie named "search". Only
                // the first of these is read, and its "search" entry supplies the value.
                var cookie = this.Request.Headers.GetCookies("search").FirstOrDefault();
                if (cookie != null)
                {
                    return cookie["search"].Value;
                }
            }

            // Reached when a term was given or when no cookie exists, so the result may be null or
            // empty and is passed to the facade unchanged.
            return request.Search;
        }
    }
}
