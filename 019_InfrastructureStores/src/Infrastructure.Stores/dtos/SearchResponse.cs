/*
 * Deserializes the payload under a response's "_embedded" property into T.
 */
using Newtonsoft.Json;

namespace RalvaNix.Infrastructure.Stores.Dto
{
    public class SearchResponse<T>
        where T: class
    {
        [JsonProperty("_embedded")]
        public T Embedded { get; set; }
    }
}
