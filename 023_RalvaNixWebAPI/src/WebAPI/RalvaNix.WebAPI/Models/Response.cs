using System.Collections.Generic;
using RalvaNix.WebAPI.Models.Errors;

namespace RalvaNix.WebAPI.Models
{
    public class Response
    {
        public Response(bool success, string message = null)
        {
            Success = success;
            Message = message;
        }

        public bool Success { get; set; }
        public string Message { get; set; }
        public IEnumerable<ErrorModel> ModelErrors { get; set; }
    }

    public class Response<TPayload> : Response 
        where TPayload : class
    {
        public Response(bool success, string message = null, TPayload payload = null) : base(success, message)
        {
            Payload = payload;
        }

        public TPayload Payload { get; set; }
    }
}
