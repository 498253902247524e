/*
 * Map zoom level plus a center point; Center stays null unless it is set.
 */
namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class MapSettingsViewModel
    {
        public int Zoom { get; set; }
        public CoordinatesViewModel Center { get; set; }
    }
}
