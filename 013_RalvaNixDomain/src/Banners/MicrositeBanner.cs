/*
 * Extends Banner with a title flag and a time range held as decimals.
 */
namespace RalvaNix.Domain.Banners
{
    public class MicrositeBanner : Banner
    {
        public bool IsTitleDisplayed { get; set; }
        public decimal TimeFrom { get; set; }
        public decimal TimeTo { get; set; }
    }
}
