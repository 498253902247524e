/*
 * A stores page that holds latitude, longitude and zoom values.
 */
namespace RalvaNix.Domain.Pages
{
    public class StoresPage : BasePage
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public int Zoom { get; set; }
    }
}
