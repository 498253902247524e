/*
 * Serves the product catalogue for the current site and culture, which it reads from SiteFacade.
 * It caches the built ProductCataglogueResponse through CacheHelper, so ProductFacade is queried
 * only when the cache has no entry.
 */
using System.Web.Http;
using RalvaNix.Application.Web.Zalrenex.Facades;
using Swashbuckle.Swagger.Annotations;
using System.Net;
using RalvaNix.Application.Web.Facades;
using RalvaNix.WebAPI.Models.Products;
using System;
using CMS.Helpers;

namespace RalvaNix.WebAPI.Controllers
{
    public class ProductsController : ApiController
    {
        private readonly ProductFacade productFacade;
        private readonly SiteFacade siteFacade;

        public ProductsController(ProductFacade productFacade, SiteFacade siteFacade)
        {
            this.productFacade = productFacade;
            this.siteFacade = siteFacade;
        }

        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, "Get all products.", Type = typeof(ProductCataglogueResponse))]
        public ProductCataglogueResponse GetProducts()
        {
            // Get current
            var currentSiteId = siteFacade.GetCurrentSiteId();
            var currentSiteName = siteFacade.GetCurrentSiteName();
            // Both values are captured here and the cache key includes them, so site 1 with
            // culture en-US and site 2 with the same culture get separate entries.
            var currentCulture = siteFacade.GetCurrentCulture();

            // Cache items
            return CacheHelper.Cache(cs => GetProductCataglogueResponse(currentSiteId, currentCulture), new CacheSettings(120, $"allproductdata|{currentSiteId}|{currentCulture}"));
        }

        /// <summary>
        /// Called only from the cache loader, so it runs only on a cache miss for that site and
        /// culture.
        /// </summary>
        private ProductCataglogueResponse GetProductCataglogueResponse(int siteId, string culture)
        {
            return new ProductCataglogueResponse
            {
                Success = true,
                Items = productFacade.GetProducts(siteId, culture)
            };
        }
    }
}
