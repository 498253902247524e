/*
 * Wraps one shared System.Net.Http.HttpClient in GET and POST helpers that return the body as a
 * string or deserialize it with the injected MediaTypeFormatter. Every call sends its request
 * through a single Polly retry policy built in the constructor. Once a response comes back, each
 * call runs EnsureSuccessResponse and then reads the content inside a using block, so the response
 * is disposed after it has been read. Overloads that take a requestAction let the caller edit the
 * HttpRequestMessage before it is sent.
 */
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using Jalvetix.HttpClient.Extensions;
using Microsoft.Extensions.Logging;
using Polly;
using Polly.Retry;

namespace Jalvetix.HttpClient
{
    public class HttpClient : IHttpClient
    {
        private readonly ILogger<HttpClient> logger;
        private readonly RetryPolicy policy;
        private readonly MediaTypeFormatter formatter;

        private readonly HttpClientSettings settings;
        /// <summary>
        /// Static, so every instance of this class sends through the same underlying client and the
        /// same connection pool.
        /// </summary>
        private static readonly System.Net.Http.HttpClient client = new System.Net.Http.HttpClient();

        public HttpClient(ILogger<HttpClient> logger, MediaTypeFormatter formatter, HttpClientSettings settings)
        {
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this.settings = settings ?? throw new ArgumentNullException(nameof(settings));
            this.formatter = formatter;

            // Only HttpRequestException triggers a retry; any other exception, such as a
            // cancellation, propagates at once. With RetryCount = 3 there are up to four attempts,
            // with waits of 2, 4 and 8 seconds (2^attempt). If the last attempt also throws, that
            // exception reaches the caller.
            this.policy = Policy.Handle<HttpRequestException>()
                .WaitAndRetryAsync(
                    settings.RetryCount,
                    retryAttempt => TimeSpan.FromSeconds(Math.Pow(2, retryAttempt)),
                    (ex, time) =>
                    {
                        // Runs before each wait, so every failed attempt that will be retried
                        // leaves one warning in the log.
                        this.logger.LogWarning(ex.ToString());
                    }
                );
        }

        public async Task<string> GetAsync(string requestUri)
        {
            // EnsureSuccessResponse runs after ExecuteAsync has returned, so anything it throws is
            // outside the policy and is not retried.
            using (HttpResponseMessage response = await policy.ExecuteAsync(() => client.GetAsync(requestUri)))
            {
                response.EnsureSuccessResponse();

                return await response.Content.ReadAsStringAsync();
            }
        }

        public async Task<string> GetAsync(string requestUri, Action<HttpRequestMessage> requestAction)
        {
            using (HttpResponseMessage response = await policy.ExecuteAsync(() =>
            {
                // The message is built inside the lambda so that each retry sends a new
                // HttpRequestMessage. HttpClient refuses to send a request message a second time.
                HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Get, requestUri);
                // A null requestAction is skipped, and the request goes out unchanged.
                requestAction?.Invoke(requestMessage);

                return client.SendAsync(requestMessage);
            }))
            {
                response.EnsureSuccessResponse();

                return await response.Content.ReadAsStringAsync();
            }
        }

        public async Task<TOutput> GetAsync<TOutput>(string requestUri)
        {
            using (HttpResponseMessage response = await policy.ExecuteAsync(() => client.GetAsync(requestUri)))
            {
                response.EnsureSuccessResponse();

                // Only the injected formatter is offered for deserialization, so the response's
                // content type must be one this formatter can read.
                return await response.Content.ReadAsAsync<TOutput>(new[] { this.formatter });
            }
        }

        public async Task<TOutput> GetAsync<TOutput>(string requestUri, Action<HttpRequestMessage> requestAction)
        {
            using (HttpResponseMessage response = await policy.ExecuteAsync(() =>
            {
                HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Get, requestUri);
                requestAction?.Invoke(requestMessage);

                return client.SendAsync(requestMessage);
            }))
            {
                response.EnsureSuccessResponse();

                return await response.Content.ReadAsAsync<TOutput>(new[] { this.formatter });
            }
        }

        public async Task PostAsync<TInput>(string requestUri, TInput value)
        {
            // This PostAsync overload serializes value with the formatter into new content on each
            // attempt.
            using (HttpResponseMessage response = await policy.ExecuteAsync(() => client.PostAsync(requestUri, value, this.formatter)))
            {
                response.EnsureSuccessResponse();
            }
        }

        public async Task<TOutput> PostAsync<TInput, TOutput>(string requestUri, TInput value)
        {
            using (HttpResponseMessage response = await policy.ExecuteAsync(() => client.PostAsync(requestUri, value, this.formatter)))
            {
                response.EnsureSuccessResponse();

                return await response.Content.ReadAsAsync<TOutput>(new[] { this.formatter });
            }
        }

        public async Task PostAsync<TInput>(string requestUri, TInput value, Action<HttpRequestMessage> requestAction)
        {
            using (HttpResponseMessage response = await policy.ExecuteAsync(() =>
            {
                HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Post, requestUri);
                requestMessage.Content = new ObjectContent<TInput>(value, this.formatter);

                // requestAction runs after Content is set, so it can change the content headers or
                // replace the body.
                requestAction?.Invoke(requestMessage);

                return client.SendAsync(requestMessage);
            }))
            {
                response.EnsureSuccessResponse();
            }
        }

        public async Task<TOutput> PostAsync<TInput, TOutput>(string requestUri, TInput value, Action<HttpRequestMessage> requestAction)
        {
            using (HttpResponseMessage response = await policy.ExecuteAsync(() =>
            {
                HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Post, requestUri);
                requestMessage.Content = new ObjectContent<TInput>(value, this.formatter);

                requestAction?.Invoke(requestMessage);

                return client.SendAsync(requestMessage);
            }))
            {
                response.EnsureSuccessResponse();

                return await response.Content.ReadAsAsync<TOutput>(new[] { this.formatter });
            }
        }

        /// <summary>
        /// No body is attached here, so the request has content only if requestAction sets it.
        /// </summary>
        public async Task<TOutput> PostAsync<TOutput>(string requestUri, Action<HttpRequestMessage> requestAction)
        {
            using (HttpResponseMessage response = await policy.ExecuteAsync(() =>
            {
                HttpRequestMessage requestMessage = new HttpRequestMessage(HttpMethod.Post, requestUri);
                requestAction?.Invoke(requestMessage);

                return client.SendAsync(requestMessage);
            }))
            {
                response.EnsureSuccessResponse();

                return await response.Content.ReadAsAsync<TOutput>(new[] { this.formatter });
            }
        }
    }
}
