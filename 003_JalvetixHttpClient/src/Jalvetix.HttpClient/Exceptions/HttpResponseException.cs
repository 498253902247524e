/*
 * Adds the HTTP status code to an exception so callers can tell failed responses apart by status.
 * Each constructor passes its values on to the three-argument one, which stores the code.
 */
using System;
using System.Net;

namespace Jalvetix.HttpClient.Exceptions
{
    public class HttpResponseException : Exception
    {
        /// <summary>
        /// With no message, the base Exception falls back to its own default message and has no
        /// inner exception.
        /// </summary>
        public HttpResponseException(HttpStatusCode statusCode)
            : this(null, null, statusCode)
        {
        }

        public HttpResponseException(string message, HttpStatusCode statusCode)
            : this(message, null, statusCode)
        {
        }

        public HttpResponseException(string message, Exception innerException, HttpStatusCode statusCode)
            : base(message, innerException)
        {
            this.StatusCode = statusCode;
        }

        public HttpStatusCode StatusCode { get; }
    }
}
