/*
 * One card of the inspiration listing: an integer id, unlike the string ids of other item models,
 * plus title, description, image and link.
 */
using RalvaNix.Application.Web.BakerySolutions.Models.General;

namespace RalvaNix.Application.Web.BakerySolutions.Models.Pages
{
    public class InspirationListingItemViewModel
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public ImageViewModel Image { get; set; }
        public LinkViewModel Link { get; set; }
    }
}
