/*
 * Holds one shared Json.NET settings object that writes compact JSON with camelCase property
 * names.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Calrator.WebAPI
{
    public static class SerializerConfig
    {
        /// <summary>
        /// The setter is private, but the settings object it returns can still be changed by
        /// callers.
        /// </summary>
        public static JsonSerializerSettings CamelCaseSerializer { get; private set; } = new JsonSerializerSettings()
        {
            Formatting = Formatting.None,
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
        };
    }
}
