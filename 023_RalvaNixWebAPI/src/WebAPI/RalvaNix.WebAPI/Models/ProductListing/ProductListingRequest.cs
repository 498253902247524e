/*
 * Optional category, subcategory, segment and search strings plus Page and PageSize describe a
 * listing query; only the two paging numbers carry [Required].
 */
using System.ComponentModel.DataAnnotations;

namespace RalvaNix.WebAPI.Models.ProductListing
{
    /// <summary>
    /// Product Listing Request
    /// </summary>
    public class ProductListingRequest
    {
        public string Category { get; set; }

        public string Subcategory { get; set; }

        public string Segment { get; set; }

        public string Search { get; set; }

        [Required]
        public int Page { get; set; }

        [Required]
        public int PageSize { get; set; }
    }
}
