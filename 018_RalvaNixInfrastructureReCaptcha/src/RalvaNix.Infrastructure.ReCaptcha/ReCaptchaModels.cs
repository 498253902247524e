using Newtonsoft.Json;

namespace RalvaNix.Infrastructure.ReCaptcha
{
    /// <summary>
    /// Reprezentuje nastavení pro <see cref="ReCaptchaProvider"/>.
    /// </summary>
    public class ReCaptchaProviderOptions
    {
        /// <summary>
        /// Url.
        /// </summary>
        public string ApiUrl { get; set; }

        /// <summary>
        /// Secret.
        /// </summary>
        public string ApiSecret { get; set; }

        /// <summary>
        /// Site key.
        /// </summary>
        public string ApiSiteKey { get; set; }
    }
}
