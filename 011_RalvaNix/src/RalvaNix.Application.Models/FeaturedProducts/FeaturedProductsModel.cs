/*
 * A List of featured products alongside a string-keyed localization map, with no title.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Models.FeaturedProducts
{
    public class FeaturedProductsModel
    {
        public Dictionary<string, string> Localization { get; set; }
        public List<FeaturedProductModel> Products { get; set; }
    }
}
