/*
 * Returns a list of ProductListingItemViewModel entries together with its
 * ProductListingPaginationViewModel.
 */
using RalvaNix.Application.Web.BakerySolutions.Models.Pages.ProductListing;
using System.Collections.Generic;

namespace RalvaNix.WebAPI.Models.ProductListing
{
    public class ProductListingResponse
    {
        public List<ProductListingItemViewModel> Items { get; set; }

        public ProductListingPaginationViewModel Pagination { get; set; }
    }
}
