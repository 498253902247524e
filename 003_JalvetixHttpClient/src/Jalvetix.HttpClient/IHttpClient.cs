/*
 * Declares asynchronous GET and POST calls, each returning either a raw string, a typed TOutput or
 * nothing. Overloads that take an Action<HttpRequestMessage> hand the caller the request message.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Jalvetix.HttpClient
{
    public interface IHttpClient
    {
        Task<string> GetAsync(string requestUri);
        Task<TOutput> GetAsync<TOutput>(string requestUri);

        Task<TOutput> GetAsync<TOutput>(string requestUri, Action<HttpRequestMessage> requestAction);
        Task<string> GetAsync(string requestUri, Action<HttpRequestMessage> requestAction);

        /// <summary>
        /// This overload and the requestAction form at 84 complete with no result value.
        /// </summary>
        Task PostAsync<TInput>(string requestUri, TInput value);
        Task<TOutput> PostAsync<TInput, TOutput>(string requestUri, TInput value);

        Task PostAsync<TInput>(string requestUri, TInput value, Action<HttpRequestMessage> requestAction);
        Task<TOutput> PostAsync<TInput, TOutput>(string requestUri, TInput value, Action<HttpRequestMessage> requestAction);
        /// <summary>
        /// This POST overload takes no body value of its own and returns only a typed result.
        /// </summary>
        Task<TOutput> PostAsync<TOutput>(string requestUri, Action<HttpRequestMessage> requestAction);
    }
}
