/*
 * IJsonSerializer for the OData client library. Reading is delegated to the library's default
 * JsonSerializer, while writing uses its own Newtonsoft settings: long, double and decimal values,
 * nullable or not, are written through TypeToStringConverter, byte arrays through
 * ByteArrayConverter, null properties are dropped and output is indented.
 */
using Newtonsoft.Json;
using ODataHttpClient.Serializers;

namespace RalvaNix.Hybris.Client
{
    public class ClientJsonSerializer : IJsonSerializer
    {
        /// <summary>
        /// Static and built once, so every instance shares the same settings and converter objects.
        /// </summary>
        private static readonly JsonSerializerSettings serializerSettings = new JsonSerializerSettings
        {
            Converters = 
            {
                new ByteArrayConverter(),
                new TypeToStringConverter<long>(),
                new TypeToStringConverter<long?>(),
                new TypeToStringConverter<double>(),
                new TypeToStringConverter<double?>(),
                new TypeToStringConverter<decimal>(),
                new TypeToStringConverter<decimal?>()
            },
            NullValueHandling = NullValueHandling.Ignore
        };

        private readonly IJsonSerializer defaultSerializer = new ODataHttpClient.Serializers.JsonSerializer();

        public T Deserialize<T>(string json)
        {
            return defaultSerializer.Deserialize<T>(json);
        }

        public T Deserialize<T>(string json, string path)
        {
            return defaultSerializer.Deserialize<T>(json, path);
        }

        public string Serialize<T>(T obj)
        {
            return JsonConvert.SerializeObject(obj, Formatting.Indented, serializerSettings);
        }
    }
}
