/*
 * Assembles the featured products block for the current page. Site id, culture and page node are
 * gathered once, the service's products for that combination are mapped to view models with
 * UrlFacade passed into the mapping, and a single localized see-more label is attached.
 */
namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    using System.Collections.Generic;
    using AutoMapper;
    using global::RalvaNix.Domain.Services.FeaturedProducts;
    using global::RalvaNix.Application.Models.FeaturedProducts;
    using global::RalvaNix.Application.Web.Facades;

    public class FeaturedProductFacade
    {
        private readonly FeaturedProductService featuredProductService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public FeaturedProductFacade(FeaturedProductService featuredProductService, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
        {
            this.featuredProductService = featuredProductService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public FeaturedProductsModel GetFeaturedProducts()
        {
            int siteId = this.siteFacade.GetCurrentSiteId();
            string currentCulture = this.siteFacade.GetCurrentCulture();
            var pageInfo = this.urlFacade.GetCurrentPage();

            // A model is always returned, even when no products are found, so callers get a
            // non-null object here, unlike the carousel.
            return new FeaturedProductsModel()
            {
                Products = PrepareProducts(siteId, currentCulture, pageInfo.NodeId),
                Localization = PrepareLocalization()
            };
        }

        /// <summary>
        /// Parameters arrive in site, culture, node order and are forwarded unchanged to the
        /// service. The mapping receives UrlFacade through its Items for this call only.
        /// </summary>
        private List<FeaturedProductModel> PrepareProducts(int siteId, string culture, int nodeId)
        {
            var featuredProducts = this.featuredProductService.GetFeaturedProducts(siteId, culture, nodeId);

            return this.mapper.Map<List<FeaturedProductModel>>(featuredProducts, opts =>
            {
                opts.Items["UrlFacade"] = this.urlFacade;
            });
        }

        private Dictionary<string, string> PrepareLocalization()
        {
            return new Dictionary<string, string>()
            {
                { "featuredProducts/seeMore", this.siteFacade.GetResourceString("dorbebex.featuredproductsseemore") }
            };
        }
    }
}
