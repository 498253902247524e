/*
 * Passes wish list requests through to WishListItemService, keyed by the wish list's Guid; only
 * CreateOrDeleteWishListItem adds context, the current culture and site id taken from SiteFacade.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Products;
using RalvaNix.Domain.Services.Products;

using System;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.Products
{
    public class WishListItemFacade
    {
        private readonly WishListItemService wishListItemService = null;
        private readonly SiteFacade siteFacade = null;

        public WishListItemFacade(
            WishListItemService wishListItemService,
            SiteFacade siteFacade)
        {            
            this.wishListItemService = wishListItemService;
            this.siteFacade = siteFacade;
        }

        public List<WishListItemAggregate> GetWishListItems(Guid wishListGuid)
        {
            return this.wishListItemService.GetWishListItems(wishListGuid);
        }

        /// <summary>
        /// The culture and site of the current request are resolved here, so callers supply only
        /// the wish list and the product code; the list the service returns is passed back
        /// unchanged.
        /// </summary>
        public List<WishListItemAggregate> CreateOrDeleteWishListItem(Guid wishListGuid, string productCode)
        {
            var culture = this.siteFacade.GetCurrentCulture();
            int siteId = this.siteFacade.GetCurrentSiteId();

            return this.wishListItemService.CreateOrDeleteWishListItem(wishListGuid, productCode, culture, siteId);
        }

        public void ClearWishList(Guid wishListGuid)
        {
            this.wishListItemService.ClearWishList(wishListGuid);
        }
    }
}
