/*
 * Holds a single mutable retry count, which defaults to zero.
 */
namespace Jalvetix.HttpClient
{
    public class HttpClientSettings
    {
        public int RetryCount { get; set; }
    }
}
