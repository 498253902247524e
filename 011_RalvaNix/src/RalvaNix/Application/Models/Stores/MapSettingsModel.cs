/*
 * Map settings made up of an integer zoom, a bounding box and a center coordinate.
 */
namespace RalvaNix.Application.Models.Stores
{
    public class MapSettingsModel
    {
        public int Zoom { get; set; }

        public BoundingBoxModel Bounds { get; set; }

        public CoordinateModel Center { get; set; }
    }
}
