/*
 * Settings for the OData client and its authentication: base URL, Basic credentials, optional
 * proxy, a logging flag, and the name of the session cookie to read.
 */
namespace RalvaNix.Hybris.Client
{
    public class HybrisApiOptions
    {
        public string UserName { get; set; }

        public string Password { get; set; }

        public string ODataApiUrl { get; set; }

        public string Proxy { get; set; }

        /// <summary>
        /// Log requests and responses.
        /// </summary>
        public bool LogCommunication { get; set; }

        public string SessionCookieName { get; set; }
    }
}
