/*
 * A microsite page with a related-stores title plus latitude, longitude and zoom.
 */
namespace RalvaNix.Domain.Pages
{
    public class MicrositePage : BasePage
    {
        public string RelatedStoresTitle { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public int Zoom { get; set; }
    }
}
