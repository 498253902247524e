/*
 * A single map point, given as a double latitude and a double longitude.
 */
namespace RalvaNix.Application.Models.Stores
{
    public class CoordinateModel
    {
        public double Lat { get; set; }

        public double Lng { get; set; }
    }
}
