// Stand-in for ODataHttpClient (ODataHttpClient.Serializers): the JSON serializer contract, its Json.NET implementation and converters.
using System;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ODataHttpClient.Serializers
{
    public interface IJsonSerializer
    {
        string Serialize<T>(T obj);

        T Deserialize<T>(string json);

        T Deserialize<T>(string json, string path);
    }

    public class JsonSerializer : IJsonSerializer
    {
        public string Serialize<T>(T obj) => JsonConvert.SerializeObject(obj);

        public T Deserialize<T>(string json) => JsonConvert.DeserializeObject<T>(json);

        public T Deserialize<T>(string json, string path)
        {
            var token = JToken.Parse(json).SelectToken(path);
            return token == null ? default(T) : token.ToObject<T>();
        }
    }

    public class ByteArrayConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType) => objectType == typeof(byte[]);

        public override void WriteJson(JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer)
            => writer.WriteValue(Convert.ToBase64String((byte[])value));

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, Newtonsoft.Json.JsonSerializer serializer)
            => reader.TokenType == JsonToken.Null ? null : Convert.FromBase64String((string)reader.Value);
    }

    public class TypeToStringConverter<T> : JsonConverter
    {
        public override bool CanConvert(Type objectType) => objectType == typeof(T);

        public override void WriteJson(JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer)
            => writer.WriteValue(Convert.ToString(value, CultureInfo.InvariantCulture));

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, Newtonsoft.Json.JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;
            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return Convert.ChangeType(reader.Value, type, CultureInfo.InvariantCulture);
        }
    }
}
