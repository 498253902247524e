/*
 * Adds a related stores title and map values, namely latitude, longitude and an integer zoom, to
 * BasePageModel.
 */
namespace RalvaNix.Application.Models.Pages
{
    public class MicrositePageModel : BasePageModel
    {
        public string RelatedStoresTitle { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public int Zoom { get; set; }
    }
}
