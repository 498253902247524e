/*
 * Holds the list of locations taken from a deserialized response payload.
 */
using System.Collections.Generic;

namespace RalvaNix.Infrastructure.Stores.Dto
{
    public class LocationsData
    {
        public List<Location> Locations { get; set; }
    }
}
