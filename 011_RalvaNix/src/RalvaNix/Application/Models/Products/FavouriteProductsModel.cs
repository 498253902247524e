/*
 * Holds a titled sequence of favourite products, together with a URL and localized strings.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Models.Products
{
    public class FavouriteProductsModel
    {
        public Dictionary<string, string> Localization { get; set; }

        public string Title { get; set; }

        public IEnumerable<FavouriteProductModel> Products { get; set; }

        public string Url { get; set; }
    }
}
