/*
 * Immutable result of AuthenticateAsync: the CSRF token, the session cookie value, and the raw
 * EDMX metadata text from the $metadata response.
 */
namespace RalvaNix.Hybris.Client
{
    public class HybrisAuthenticationData
    {
        public HybrisAuthenticationData(string csrfToken, string sessionId, string edmxMetadata)
        {
            this.CsrfToken = csrfToken;
            this.SessionId = sessionId;
            this.EdmxMetadata = edmxMetadata;
        }

        public string CsrfToken { get; }
        public string SessionId { get; }
        public string EdmxMetadata { get; }
    }
}
