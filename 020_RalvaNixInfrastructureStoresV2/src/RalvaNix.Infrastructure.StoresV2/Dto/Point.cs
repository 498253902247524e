/*
 * Plain X and Y coordinate pair, both doubles, used for a location's coordinate.
 */
namespace RalvaNix.Infrastructure.StoresV2.Dto
{
    public class Point
    {
        public double X { get; set; }
        public double Y { get; set; }
    }
}
