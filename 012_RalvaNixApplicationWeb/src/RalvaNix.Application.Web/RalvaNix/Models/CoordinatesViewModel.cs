/*
 * Latitude and longitude as doubles, with no range checking.
 */
namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class CoordinatesViewModel
    {
        public double Lat { get; set; }
        public double Lng { get; set; }
    }
}
