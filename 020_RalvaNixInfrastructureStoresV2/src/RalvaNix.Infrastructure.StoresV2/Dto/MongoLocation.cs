/*
 * Describes one store location as a plain data shape: address and area fields, coordinates, hours,
 * contact, images, property items and extra data. Many text fields have a matching
 * MongoTranslation list for per-language values. Nested lists reuse the other DTO types, so one
 * object holds a full location. No logic runs here; every value is whatever the caller fills in.
 */
using System.Collections.Generic;

namespace RalvaNix.Infrastructure.StoresV2.Dto
{
    public class MongoLocation
    {
        public string Address { get; set; }
        public string AdressExtraInfo { get; set; }
        public string Brand { get; set; }
        public string BrandSlug { get; set; }
        public List<MongoBusinessHour> BusinessHours { get; set; }
        public string City { get; set; }
        /// <summary>
        /// The closing date and the opening date are plain strings, so their format is not checked
        /// here.
        /// </summary>
        public string ClosingDate { get; set; }
        public MongoContact Contact { get; set; }
        /// <summary>
        /// Coordinate is a separate X/Y Point alongside Latitude and Longitude; nothing here keeps
        /// the two in step.
        /// </summary>
        public Point Coordinate { get; set; }
        public string Country { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Distance is a non-nullable double, so it reads as 0 when never set.
        /// </summary>
        public double Distance { get; set; }
        public string ExternalId { get; set; }
        public List<MongoExtraData> ExtraData { get; set; }
        public string GoogleReviewURL { get; set; }
        public string Id { get; set; }
        public List<MongoImage> Images { get; set; }
        public string Language { get; set; }
        public double Latitude { get; set; }
        public MongoLocationArea LocationArea { get; set; }
        public string LocationAreaId { get; set; }
        public double Longitude { get; set; }
        public string Name { get; set; }
        public string OpeningDate { get; set; }
        public List<MongoPropertyItem> PropertyItems { get; set; }
        public string Region { get; set; }
        public string SiteId { get; set; }
        public string Slug { get; set; }
        public List<MongoSpecialHour> SpecialHours { get; set; }
        public string State { get; set; }
        public string Status { get; set; }
        public List<MongoTranslation> TranslatedBrand { get; set; }
        public List<MongoTranslation> TranslatedDescriptions { get; set; }
        public List<MongoTranslation> TranslatedName { get; set; }
        public List<MongoTranslation> TranslatedSlug { get; set; }
        public string ZipCode { get; set; }
    }
}
