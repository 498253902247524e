/*
 * Holds the area a location sits in: city, state and country names with their slugs, ids for the
 * state, the country and the area, and a zip code.
 */
namespace RalvaNix.Infrastructure.StoresV2.Dto
{
    public class MongoLocationArea
    {
        public string City { get; set; }
        public string CitySlug { get; set; }
        public string Country { get; set; }
        public string CountryId { get; set; }
        public string CountrySlug { get; set; }
        public string Id { get; set; }
        public string State { get; set; }
        public string StateId { get; set; }
        public string StateSlug { get; set; }
        public string ZipCode { get; set; }
    }
}
