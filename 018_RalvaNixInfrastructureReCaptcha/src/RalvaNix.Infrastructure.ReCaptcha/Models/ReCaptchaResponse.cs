using Newtonsoft.Json;

namespace RalvaNix.Infrastructure.ReCaptcha.Models
{
    /// <summary>
    /// Reprezentuje odpověď na ověření ReCaptcha.
    /// </summary>
    public class ReCaptchaResponse
    {
        /// <summary>
        /// Pokud je true => Ok.
        /// </summary>
        [JsonProperty(PropertyName = "success")]
        public bool Success { get; set; }
    }
}
