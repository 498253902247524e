/*
 * Date in two forms: ISOFormat serializes to JSON as "iso", while Formatted keeps its own name.
 */
using Newtonsoft.Json;

namespace RalvaNix.Application.Web.BakerySolutions.Models.Common
{
    public class DateViewModel
    {
        [JsonProperty(PropertyName = "iso")]
        public string ISOFormat { get; set; }
        public string Formatted { get; set; }
    }
}
