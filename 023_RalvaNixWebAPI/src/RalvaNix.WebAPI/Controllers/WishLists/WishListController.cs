/*
 * Handles wish list calls keyed by a cart id: reading the list, creating or deleting one variant's
 * entry, and clearing it, all through WishListItemFacade. Read and update both map the facade's
 * items to WishListItemViewModel with AutoMapper, handing SiteFacade and UrlFacade to the mapping
 * through opts.Items. Both return the items in a successful Response with an empty message.
 */
using AutoMapper;
using RalvaNix.Domain.Products;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.WishLists;
using Swashbuckle.Swagger.Annotations;
using System.Collections.Generic;
using System.Net;
using System.Web.Http;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Application.Web.Products;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.WebAPI.Controllers.WishLists
{
    public class WishListController : ApiController
    {
        private readonly WishListItemFacade wishListItemFacade;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public WishListController(WishListItemFacade wishListItemFacade, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
        {
            this.wishListItemFacade = wishListItemFacade;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// POST is used even for this read, so the cart id travels in the request body.
        /// </summary>
        [HttpPost]
        [SwaggerResponse(HttpStatusCode.OK, "Gets wish list.", Type = typeof(Response<WishListResponse>))]
        public Response<WishListResponse> GetWishList(WishListRequest request)
        {
            var items = wishListItemFacade.GetWishListItems(request.CartId);
            // The facades are passed per call under these keys so resolvers of this map can reach
            // them.
            var itemViewModel = mapper.Map<List<WishListItemViewModel>>(items, opts =>
            {
                opts.Items["SiteFacade"] = siteFacade;
                opts.Items["UrlFacade"] = urlFacade;
            });
            var list = new WishListResponse
            {
                Items = itemViewModel
            };

            return new Response<WishListResponse>(true, string.Empty, list);
        }

        [HttpPost]
        [SwaggerResponse(HttpStatusCode.OK, "Updates wish list.", Type = typeof(Response<WishListResponse>))]
        public Response<WishListResponse> UpdateWishList(WishListItemRequest request)
        {
            // The items returned by the facade, not the request, decide the response, so the
            // client gets the list as it stands after the change.
            var items = wishListItemFacade.CreateOrDeleteWishListItem(request.CartId, request.VariantId);
            var itemViewModel = mapper.Map<List<WishListItemViewModel>>(items, opts =>
            {
                opts.Items["SiteFacade"] = siteFacade;
                opts.Items["UrlFacade"] = urlFacade;
            });
            var list = new WishListResponse
            {
                Items = itemViewModel
            };

            return new Response<WishListResponse>(true, string.Empty, list);
        }

        [HttpPost]
        [SwaggerResponse(HttpStatusCode.OK, "Clears wish list.", Type = typeof(Response))]
        public Response ClearWishList(WishListRequest request)
        {
            wishListItemFacade.ClearWishList(request.CartId);

            // Clearing returns no items; the message is the localized text of the resource key for
            // an empty wish list.
            return new Response(true, siteFacade.GetResourceString("DonutsB2B.WishList.IsEmpty"));
        }
    }
}
