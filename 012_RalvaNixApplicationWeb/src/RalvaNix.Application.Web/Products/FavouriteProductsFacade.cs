/*
 * Builds the favourite products block shown for the home page. The title and link are read from
 * the HomePage returned by the page facade. The products are those related to the home page's
 * DocumentId, which FavouriteProductFacade resolves and maps. A one-entry localization dictionary
 * supplies the "show all products" label.
 */
namespace RalvaNix.Application.Web.Products
{
    using System.Collections.Generic;
    using System.Web.Mvc;

    using AutoMapper;

    using global::RalvaNix.Application.Models.Products;
    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Application.Web.Dorbebex.Facades;
    using global::RalvaNix.Domain.Pages;
    using global::RalvaNix.Domain.Services.Products;

    public class FavouriteProductsFacade
    {
        private readonly FavouriteProductFacade favouriteProductFacade;
        private readonly PageFacade<HomePage> homePageFacade;
        private readonly SiteFacade siteFacade;
        private readonly UrlHelper urlHelper;
        private readonly IMapper mapper;

        public FavouriteProductsFacade(
            FavouriteProductFacade favouriteProductFacade,
            PageFacade<HomePage> homePageFacade,
            SiteFacade siteFacade,
            UrlHelper urlHelper,
            IMapper mapper)
        {
            this.favouriteProductFacade = favouriteProductFacade;
            this.homePageFacade = homePageFacade;
            this.siteFacade = siteFacade;
            this.urlHelper = urlHelper;
            this.mapper = mapper;
        }

        public FavouriteProductsModel GetFavouriteProducts()
        {
            // The home page is read once, and its DocumentId, title and URL all come from this
            // same instance.
            HomePage homePage = this.homePageFacade.GetPage();
            FavouriteProductsModel model = new FavouriteProductsModel
                {
                    Title = homePage.FavouriteProductsTitle,
                    Url = homePage.FavouriteProductsUrl,
                    Localization = this.PrepareLocalization(),
                    Products = this.favouriteProductFacade.GetFavouriteProducts(homePage.DocumentId)
                };
            
            return model;
        }

        /// <summary>
        /// The "showAllProducts" key gets the resource string "dorbebex.showallproducts", a fixed
        /// key that, unlike the category labels, has no site-name prefix.
        /// </summary>
        private Dictionary<string, string> PrepareLocalization()
        {
            return new Dictionary<string, string>
                       {
                           { "showAllProducts", this.siteFacade.GetResourceString("dorbebex.showallproducts") }
                       };
        }
    }
}
