/*
 * Obtains and caches the CSRF token, session id and EDMX metadata needed for OData calls.
 * GetAuthenticationDataAsync authenticates on first use under a lock with a second check, then
 * returns the cached result on later calls. AuthenticateAsync sends one GET to the service's
 * $metadata with Basic credentials and the x-csrf-token header set to "fetch". It reads the token
 * from the response header and the session id from the cookie named by SessionCookieName. A
 * missing token or session id raises an exception, which reaches the caller and leaves nothing
 * cached.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace RalvaNix.Hybris.Client
{
    public class HybrisAuthenticationClient : IHybrisAuthenticationClient
    {
        public const string CsrfTokenHeaderName = "x-csrf-token";
        private const string MetadataRelativeUrl = "/$metadata";
        private const string CsrfTokenRefreshValue = "fetch";

        /// <summary>
        /// Static, so a single gate is shared by all instances, while the cache it guards belongs
        /// to each instance. With the transient registration, every new instance authenticates
        /// again.
        /// </summary>
        private static SemaphoreSlim semaphoreSlim = new SemaphoreSlim(1, 1);

        private readonly HybrisApiOptions options;

        /// <summary>
        /// Set once and never cleared or refreshed in this class.
        /// </summary>
        private HybrisAuthenticationData authenticationData;

        public HybrisAuthenticationClient(HybrisApiOptions options)
        {
            this.options = options;
        }

        public async Task<HybrisAuthenticationData> GetAuthenticationDataAsync()
        {
            if (this.authenticationData == null)
            {
                await semaphoreSlim.WaitAsync();

                try
                {
                    // Checked again after the wait, because another caller may have filled the
                    // cache while this one was blocked.
                    if (this.authenticationData == null)
                    {
                        this.authenticationData = await this.AuthenticateAsync();
                    }
                }
                finally
                {
                    // Released in finally so a failed authentication cannot leave the gate closed.
                    // The cache then stays null, so the next call tries again.
                    semaphoreSlim.Release();
                }
            }

            return this.authenticationData;
        }

        private async Task<HybrisAuthenticationData> AuthenticateAsync()
        {
            // Collects the cookies set by the response, so the session cookie can be read after
            // the GET.
            var cookieContainer = new CookieContainer();

            var handler = new HttpClientHandler();
            handler.CookieContainer = cookieContainer;

            if (!string.IsNullOrEmpty(this.options.Proxy))
            {
                handler.Proxy = new WebProxy(this.options.Proxy);
            }

            using (var client = new HttpClient(handler))
            {
                var byteArray = Encoding.ASCII.GetBytes($"{this.options.UserName}:{this.options.Password}");

                client.DefaultRequestHeaders.Authorization =
                    new AuthenticationHeaderValue("Basic", Convert.ToBase64String(byteArray));

                client.DefaultRequestHeaders.Add(CsrfTokenHeaderName, CsrfTokenRefreshValue);

                var uri = new Uri($"{this.options.ODataApiUrl}{MetadataRelativeUrl}");

                var response = await client.GetAsync(uri);

                response.EnsureSuccessStatusCode();

                // GetValues throws InvalidOperationException when the header is absent. The empty
                // check below handles a header that is present but has an empty value.
                var csrfToken = response.Headers?.GetValues(CsrfTokenHeaderName)?.FirstOrDefault();
                var sessionId = cookieContainer.GetCookies(uri)?.Cast<Cookie>()?.FirstOrDefault(c => c.Name == this.options.SessionCookieName)?.Value;
                var content = await response.Content.ReadAsStringAsync();

                if (string.IsNullOrEmpty(csrfToken))
                {
                    throw new Exception("Unable to get the CsrfToken value");
                }

                if (string.IsNullOrEmpty(sessionId))
                {
                    throw new Exception("Unable to get the SessionId value");
                }

                // The response body of the $metadata call is kept as EdmxMetadata.
                return new HybrisAuthenticationData(csrfToken, sessionId, content);
            }
        }
    }
}
