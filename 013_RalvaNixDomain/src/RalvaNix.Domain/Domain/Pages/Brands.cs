/*
 * Brands block on top of Base with text and a title.
 */
namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class Brands : Base
    {
        public string Text { get; set; }
        public string BrandsTitle { get; set; }
    }
}
