// Stand-in for Schema.NET: the schema.org types the metadata facade builds, written out as JSON-LD by ToString().
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace Schema.NET
{
    public abstract class Thing
    {
        private static readonly JsonSerializer Serializer = JsonSerializer.Create(new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            NullValueHandling = NullValueHandling.Ignore,
            Converters = { new StringEnumConverter() }
        });

        [JsonProperty("@type", Order = -3)]
        public string Type => GetType().Name;

        [JsonProperty("@id", Order = -2)]
        public Uri Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// A list is always written as a JSON array, even with one item, unlike Schema.NET, whose
        /// OneOrMany values write a single item as a plain value.
        /// </summary>
        public List<Uri> Url { get; set; }

        public List<Uri> Image { get; set; }

        public override string ToString()
        {
            var json = JObject.FromObject(this, Serializer);
            json.AddFirst(new JProperty("@context", "https://schema.org"));
            return json.ToString(Formatting.None);
        }
    }

    public class Organization : Thing
    {
    }

    public class Store : Thing
    {
        public PostalAddress Address { get; set; }

        public GeoCoordinates Geo { get; set; }

        public string Telephone { get; set; }

        public string Email { get; set; }

        public List<IOpeningHoursSpecification> OpeningHoursSpecification { get; set; }
    }

    public class Article : Thing
    {
        public string Headline { get; set; }

        public DateTime? DatePublished { get; set; }

        public DateTime? DateModified { get; set; }

        public Organization Publisher { get; set; }

        public Organization Author { get; set; }
    }

    public class PostalAddress : Thing
    {
        public string StreetAddress { get; set; }

        public string AddressLocality { get; set; }
    }

    public class GeoCoordinates : Thing
    {
        public double? Latitude { get; set; }

        public double? Longitude { get; set; }
    }

    public interface IOpeningHoursSpecification
    {
    }

    public class OpeningHoursSpecification : Thing, IOpeningHoursSpecification
    {
        public List<DayOfWeek?> DayOfWeek { get; set; }

        public TimeSpan? Opens { get; set; }

        public TimeSpan? Closes { get; set; }
    }

    public enum DayOfWeek
    {
        [EnumMember(Value = "https://schema.org/Monday")] Monday,
        [EnumMember(Value = "https://schema.org/Tuesday")] Tuesday,
        [EnumMember(Value = "https://schema.org/Wednesday")] Wednesday,
        [EnumMember(Value = "https://schema.org/Thursday")] Thursday,
        [EnumMember(Value = "https://schema.org/Friday")] Friday,
        [EnumMember(Value = "https://schema.org/Saturday")] Saturday,
        [EnumMember(Value = "https://schema.org/Sunday")] Sunday
    }
}
