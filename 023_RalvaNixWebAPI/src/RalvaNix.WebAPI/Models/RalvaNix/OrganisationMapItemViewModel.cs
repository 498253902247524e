/*
 * Flat view model for one organisation on a map: a type string, latitude and longitude as doubles,
 * and name, division, phone, email and postal address strings.
 */
namespace RalvaNix.WebAPI.Models.RalvaNix
{
    public class OrganisationMapItemViewModel
    {
        public string Type { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public string Name { get; set; }

        public string Division { get; set; }

        public string Phone { get; set; }

        public string Email { get; set; }

        public string Street { get; set; }

        public string City { get; set; }

        public string PostCode { get; set; }
    }
}
