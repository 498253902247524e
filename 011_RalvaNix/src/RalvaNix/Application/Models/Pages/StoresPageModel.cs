/*
 * Adds map latitude, longitude and an integer zoom to the BasePageModel fields.
 */
namespace RalvaNix.Application.Models.Pages
{
    public class StoresPageModel : BasePageModel
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public int Zoom { get; set; }
    }
}
