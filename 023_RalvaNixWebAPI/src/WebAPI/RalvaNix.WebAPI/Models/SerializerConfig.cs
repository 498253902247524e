/*
 * Shared Json.NET settings that write compact JSON with camelCase property names, so ProductId is
 * written as productId.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace RalvaNix.WebAPI
{
    public static class SerializerConfig
    {
        public static JsonSerializerSettings CamelCaseSerializer { get; private set; } = new JsonSerializerSettings
        {
            Formatting = Formatting.None,
            ContractResolver = new CamelCasePropertyNamesContractResolver()
        };
    }
}
