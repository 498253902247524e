/*
 * Inspiration listing page carrying a ListingForClass string.
 */
namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class InspirationListing : BasePage
    {
        public string ListingForClass { get; set; }
    }
}
