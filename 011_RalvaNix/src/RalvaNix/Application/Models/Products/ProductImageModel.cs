/*
 * Holds three image strings, one each for desktop, tablet and mobile.
 */
namespace RalvaNix.Application.Models.Products
{
    public class ProductImageModel
    {
        public string Desktop { get; set; }
        public string Tablet { get; set; }
        public string Mobile { get; set; }
    }
}
