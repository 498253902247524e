/*
 * Card data for one listing entry, filled from either an article or a recipe by the listing
 * mapping profile.
 */
using RalvaNix.Application.Web.RalvaNix.Models;

namespace Calrator.WebAPI.Models.Recipe
{
    public class ListingItemViewModel
    {
        public string Id { get; set; }

        public string Title { get; set; }

        public string Perex { get; set; }

        public LinkViewModel Link { get; set; }

        public ImageViewModel Image { get; set; }
    }
}
