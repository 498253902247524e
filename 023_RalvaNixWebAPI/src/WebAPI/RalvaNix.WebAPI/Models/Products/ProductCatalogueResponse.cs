/*
 * Carries a Success flag together with a sequence of ProductViewModel items.
 */
using RalvaNix.Application.Web.Zalrenex.Models.Products;
using System.Collections.Generic;

namespace RalvaNix.WebAPI.Models.Products
{
    public class ProductCataglogueResponse
    {
        public bool Success { get; set; }

        public IEnumerable<ProductViewModel> Items { get; set; }
    }
}
