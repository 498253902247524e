/*
 * Returns one page of listing cards from either recipes or articles. The Source value picks the
 * data set, and a positive ParentNodeId switches to a node-specific query. The page is mapped to
 * view models with the facades placed in the mapping context, where the listing profile reads
 * them.
 */
using AutoMapper;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Abstractions.Providers.Attachments;
using RalvaNix.Domain.Calrator.Pages;
using RalvaNix.Domain.Calrator.Recipe;
using Calrator.WebAPI.Models;
using Calrator.WebAPI.Models.Recipe;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Collections.Generic;
using System.Net;
using System.Web;
using System.Web.Http;
using RalvaNix.Application.Web.Calrator.Facades;
using RalvaNix.Application.Web.Calrator.Models.Recipe;

namespace Calrator.WebAPI.Controllers
{
    public class ListingController : ApiController
    {
        /// <summary>
        /// Compared case-sensitively with the request's Source.
        /// </summary>
        private const string SourceRecipes = "Recipes";

        private const string SourceArticles = "Articles";

        private readonly SiteFacade siteFacade;

        private readonly UrlFacade urlFacade;

        private readonly RecipeFacade recipeFacade;

        private readonly ArticleFacade articleFacade;

        private readonly IMapper mapper;

        private readonly IMediaFileProvider mediaFileProvider;

        public ListingController(
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            RecipeFacade recipeFacade,
            ArticleFacade articleFacade,
            IMapper mapper,
            IMediaFileProvider mediaFileProvider)
        {
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.recipeFacade = recipeFacade;
            this.articleFacade = articleFacade;
            this.mapper = mapper;
            this.mediaFileProvider = mediaFileProvider;
        }

        /// <summary>
        /// Page and PageSize are passed to the facades unchanged.
        /// </summary>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Response<ListingResponse>), Description = "Gets the collection of recipe items.")]
        public Response<ListingResponse> Index([FromUri] ListingRequest request)
        {
            var itemViewModels = new List<ListingItemViewModel>();

            // Only an exact "Recipes" picks recipes; any other value, including null or
            // "Articles", falls through to articles.
            if (request.Source == SourceRecipes)
            {
                // A ParentNodeId of 0 or less lists recipes through the plain paged query; a value
                // such as 12 is passed to the node-based query instead.
                var result = request.ParentNodeId > 0 ?
                    this.recipeFacade.GetPagedDataByNodeId(request.Page, request.PageSize, request.ParentNodeId) :
                    this.recipeFacade.GetPagedData(request.Page, request.PageSize);
                // The profile looks these items up by key, so the key strings must stay in step
                // with it.
                itemViewModels = this.mapper.Map<List<ListingItemViewModel>>(result.Data, opts =>
                {
                    opts.Items["SiteFacade"] = siteFacade;
                    opts.Items["IMediaFileProvider"] = mediaFileProvider;
                    opts.Items["UrlFacade"] = urlFacade;
                });
            }
            else
            {
                // With a parent node, articles come from the creation-date ordered query; without
                // one, they come from the plain paged query.
                var result = request.ParentNodeId > 0 ?
                    this.articleFacade.GetPagedDataOrderedByCreationDate(request.Page, request.PageSize, request.ParentNodeId) :
                    this.articleFacade.GetPagedData(request.Page, request.PageSize);
                itemViewModels = this.mapper.Map<List<ListingItemViewModel>>(result.Data, opts =>
                {
                    opts.Items["SiteFacade"] = siteFacade;
                    opts.Items["IMediaFileProvider"] = mediaFileProvider;
                    opts.Items["UrlFacade"] = urlFacade;
                });
            }

            var payload = new ListingResponse
            {
                Items = itemViewModels,
            };

            // Success is reported with no message; the payload carries only the mapped items.
            return new Response<ListingResponse>(true, null, payload);
        }
    }
}
