/*
 * Extends Banner with a video id and flags for showing the title and opening in a new window.
 */
namespace RalvaNix.Domain.Banners
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class HeroBanner : Banner
    {
        public bool IsTitleDisplayed { get; set; }

        public string VideoId { get; set; }

        public bool IsOpenedInNewWindow { get; set; }
    }
}
