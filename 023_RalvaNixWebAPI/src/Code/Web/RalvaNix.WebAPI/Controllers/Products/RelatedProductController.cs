/*
 * Exposes POST actions that read, add, remove and reorder the related products attached to a page
 * within a group identified by a Guid. Each action first makes its change through
 * RelatedProductService and then rebuilds the whole list for the same page and group via
 * PreparePayload. As a result the client receives the current ordering after its edit. The list is
 * read for the current site culture and mapped with AutoMapper into RelatedProductModel items.
 */
using System;
using System.Collections.Generic;
using System.Web.Http;

using AutoMapper;

using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.Products;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.RelatedProduct;

namespace RalvaNix.WebAPI.Controllers.Products
{
    /// <summary>
    /// Contains API actions for control of related products widget
    /// </summary>
    public class RelatedProductController : ApiController
    {
        /// <summary>
        /// Performs the create, lookup, delete and reorder operations, while productService
        /// supplies the listing that is returned.
        /// </summary>
        private readonly RelatedProductService service;
        private readonly ProductService productService;
        private readonly SiteFacade siteFacade;
        private readonly IMapper mapper;

        public RelatedProductController(RelatedProductService service, ProductService productService, SiteFacade siteFacade, IMapper mapper)
        {
            this.service = service;
            this.productService = productService;
            this.siteFacade = siteFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// Gets related products for given widget configuration
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        public Response<RelatedProductResponse> Get(Request request)
        {
            var payload = this.PreparePayload(request.PageId, request.Group);
            // The constructor receives a null payload, and the initializer then assigns the
            // freshly built list.
            return new Response<RelatedProductResponse>(true, null, null)
            {
                Payload = payload
            };
        }

        /// <summary>
        /// Creates new related product for the specified page.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        public Response<RelatedProductResponse> Create(CreateRequest request)
        {
            // The new entry is created before PreparePayload runs, so the returned list already
            // includes it.
            this.service.Create(request.PageId, request.ProductId, request.Group);

            var payload = this.PreparePayload(request.PageId, request.Group);
            return new Response<RelatedProductResponse>(true, null, null)
            {
                Payload = payload
            };
        }

        /// <summary>
        /// Removes related product for the specified page.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        public Response<RelatedProductResponse> Delete(DeleteRequest request)
        {
            // The stored entry is located by the page, product and group triple, and that object
            // is passed to Delete.
            var relatedProduct = this.service.GetRelatedProduct(request.PageId, request.ProductId, request.Group);
            this.service.Delete(relatedProduct);

            var payload = this.PreparePayload(request.PageId, request.Group);
            return new Response<RelatedProductResponse>(true, null, null)
            {
                Payload = payload
            };
        }

        /// <summary>
        /// Moves related product position up for the specified page.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        public Response<RelatedProductResponse> MoveUp(MoveRequest request)
        {
            // Reordering works on the looked-up entry, and the list rebuilt afterwards reflects
            // its new position.
            var relatedProduct = this.service.GetRelatedProduct(request.PageId, request.ProductId, request.Group);
            this.service.MoveUp(relatedProduct);

            var payload = this.PreparePayload(request.PageId, request.Group);
            return new Response<RelatedProductResponse>(true, null, null)
            {
                Payload = payload
            };
        }

        /// <summary>
        /// Moves related product position down for the specified page.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        public Response<RelatedProductResponse> MoveDown(MoveRequest request)
        {
            // Uses the same lookup as MoveUp, then shifts the entry the other way before the list
            // is rebuilt.
            var relatedProduct = this.service.GetRelatedProduct(request.PageId, request.ProductId, request.Group);
            this.service.MoveDown(relatedProduct);

            var payload = this.PreparePayload(request.PageId, request.Group);
            return new Response<RelatedProductResponse>(true, null, null)
            {
                Payload = payload
            };
        }

        [HttpPost]
        private RelatedProductResponse PreparePayload(int pageId, Guid group)
        {
            // The culture is taken from the site facade and passed along with pageId and group.
            // This limits the listing to one page, one group and the current culture.
            var culture = this.siteFacade.GetCurrentCulture();
            var products = this.productService.GetRelatedProducts(pageId, culture, group);
            return new RelatedProductResponse
            {
                Items = this.mapper.Map<IEnumerable<RelatedProductModel>>(products)
            };
        }
    }
}
