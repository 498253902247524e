using RalvaNix.Domain.Attachments;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class OrganisationMap : Base
    {
        // Map.

        /// <summary>
        /// Zoom level.
        /// </summary>
        public int Zoom { get; set; }

        /// <summary>
        /// Map center latitude.
        /// </summary>
        public double CenterLatitude { get; set; }

        /// <summary>
        /// Map center longitude.
        /// </summary>
        public double CenterLongitude { get; set; }
    }
}
