/*
 * Fetches the products related to a given page for the current culture and maps them to
 * FavouriteProductModel items. The mapping context receives the UrlFacade, the SiteFacade, the
 * current site name and the current language under fixed item keys. The site id is not part of the
 * query; only the page id and culture are passed to ProductService.GetRelatedProducts.
 */
namespace RalvaNix.Application.Web.Products
{
    using System.Collections.Generic;

    using AutoMapper;

    using global::RalvaNix.Application.Models.Products;
    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Domain.Services.Products;

    public class FavouriteProductFacade
    {
        private readonly ProductService productService;

        private readonly SiteFacade siteFacade;

        private readonly UrlFacade urlFacade;

        private readonly IMapper mapper;

        public FavouriteProductFacade(
            ProductService productService,
            SiteFacade siteFacade,
            UrlFacade urlFacade,
            IMapper mapper)
        {
            this.productService = productService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        /// <summary>
        /// The site name and language are read before the call because they are passed to the
        /// mapping as plain values rather than looked up during mapping.
        /// </summary>
        public IEnumerable<FavouriteProductModel> GetFavouriteProducts(int pageId)
        {
            string siteName = this.siteFacade.GetCurrentSiteName();
            string culture = this.siteFacade.GetCurrentCulture();
            string language = this.siteFacade.GetCurrentLanguage();

            var favouriteProducts = this.productService.GetRelatedProducts(
                pageId,
                culture);
            return this.mapper.Map<IEnumerable<FavouriteProductModel>>(
                favouriteProducts, opts =>
                    {
                        opts.Items["UrlFacade"] = this.urlFacade;
                        opts.Items["SiteFacade"] = this.siteFacade;
                        opts.Items["SiteName"] = siteName;
                        opts.Items["Language"] = language;
                    });
        }
    }
}
