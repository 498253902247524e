/*
 * Turns an unsuccessful HTTP response into an HttpResponseException carrying its status code, and
 * passes successful responses straight through. A null response throws ArgumentNullException
 * before the status is checked.
 */
using System;
using System.Net.Http;
using Jalvetix.HttpClient.Exceptions;

namespace Jalvetix.HttpClient.Extensions
{
    public static class HttpResponseMessageExtensions
    {
        public static HttpResponseMessage EnsureSuccessResponse(this HttpResponseMessage response)
        {
            if (response == null)
            {
                throw new ArgumentNullException(nameof(response));
            }

            if (!response.IsSuccessStatusCode)
            {
                // Release the response content if it isn't null.
                response.Content?.Dispose();

                // The status is cast to int, so a 404 response produces "Status code 404."
                // followed by its reason phrase, which may be empty.
                throw new HttpResponseException(
                    $"Response status code indicate not successful result. Status code {(int)response.StatusCode}. {response.ReasonPhrase}",
                    response.StatusCode);
            }

            // The same instance is returned, so callers can chain this call onto a send.
            return response;
        }
    }
}
