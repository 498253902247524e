/*
 * A map box given by its Nw and Se corner coordinates.
 */
namespace RalvaNix.Application.Models.Stores
{
    public class BoundingBoxModel
    {
        public CoordinateModel Nw { get; set; }

        public CoordinateModel Se { get; set; }
    }
}
