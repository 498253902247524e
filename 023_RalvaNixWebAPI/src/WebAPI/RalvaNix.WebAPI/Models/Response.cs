/*
 * Shared API envelope of a success flag, a message and model errors; the generic form adds a typed
 * Payload.
 */
using System.Collections.Generic;
using Calrator.WebAPI.Models.Errors;

namespace RalvaNix.WebAPI.Models
{
    public class Response
    {
        /// <summary>
        /// The defaults give a failure with no message, so new Response() has Success false and
        /// ModelErrors stays null until assigned.
        /// </summary>
        public Response(bool status = false, string message = null)
        {
            Success = status;
            Message = message;
        }

        public bool Success { get; set; }
        public string Message { get; set; }
        public IEnumerable<ErrorModel> ModelErrors { get; set; }
    }

    public class Response<TPayload> : Response 
        where TPayload : class
    {
        /// <summary>
        /// The class constraint on TPayload lets the data parameter default to null.
        /// </summary>
        public Response(bool status = false, string message = null, TPayload data = null) : base(status, message)
        {
            Payload = data;
        }

        public TPayload Payload { get; set; }
    }
}
