/*
 * A store record with location, contact details, status, opening and special hours, services and a
 * marker item; FullName builds a display name from Name, the marker title and the city.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Stores
{
    public class Store
    {
        public string Id { get; set; }
        public string ExternalId { get; set; }
        public string Language { get; set; }
        public double Latitude { get; set; }
        public double? Distance { get; set; }
        public double Longitude { get; set; }
        public string Name { get; set; }
        public string Street { get; set; }
        public string StreetNumber { get; set; }
        public string City { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Status { get; set; }
        public string EshopUrl { get; set; }
        public HashSet<string> ItemIds { get; set; }
        public List<StoreBusinessHour> OpeningHours { get; set; }
        public List<StoreSpecialHour> SpecialHours { get; set; }
        public StoreItem Marker { get; set; }
        public List<StoreItem> Services { get; set; }

        public string FullName {
            get {
                // Each part is added only when it brings something new: Name "Bakery",
                // Marker.Title "Outlet" and City "Brno" give "Bakery Outlet Brno", while Name
                // "Bakery Brno" with no marker stays "Bakery Brno".
                var fullName = Name;

                if (Marker != null && Marker.Title != Name)
                {
                    fullName += " " + Marker.Title;
                }

                // Contains is case-sensitive, so a city that appears in Name with different casing
                // is still added.
                if (!string.IsNullOrEmpty(City) && !fullName.Contains(City))
                {
                    fullName += " " + City;
                }

                // Trim removes the stray space left when an appended part is null or empty.
                return fullName?.Trim();
            }
        }
    }
}
