// Stand-in for ODataHttpClient: OData requests and $batch (multipart/mixed) sent with System.Net.Http, and the answers read back.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using ODataHttpClient.Models;
using ODataHttpClient.Serializers;

namespace ODataHttpClient
{
    public class ODataClient
    {
        private readonly HttpClient httpClient;

        public ODataClient(HttpClient httpClient, IJsonSerializer serializer)
        {
            this.httpClient = httpClient;
            RequestFactory = new RequestFactory(serializer);
        }

        public RequestFactory RequestFactory { get; }

        public async Task<IEnumerable<Response>> BatchAsync(BatchRequest batch)
        {
            using (var message = batch.CreateMessage())
            using (var response = await httpClient.SendAsync(message))
            {
                if (!response.Content.IsMimeMultipartContent())
                    return new[] { await Response.FromAsync(response) };

                return await ReadPartsAsync(response.Content);
            }
        }

        private static async Task<List<Response>> ReadPartsAsync(HttpContent content)
        {
            var result = new List<Response>();
            foreach (var part in (await content.ReadAsMultipartAsync()).Contents)
            {
                if (part.IsMimeMultipartContent())
                    result.AddRange(await ReadPartsAsync(part));
                else
                {
                    if (!part.Headers.ContentType.Parameters.Any(p => p.Name == "msgtype"))
                        part.Headers.ContentType.Parameters.Add(new NameValueHeaderValue("msgtype", "response"));
                    result.Add(await Response.FromAsync(await part.ReadAsHttpResponseMessageAsync()));
                }
            }
            return result;
        }
    }
}

namespace ODataHttpClient.Models
{
    public class RequestFactory
    {
        private readonly IJsonSerializer serializer;

        public RequestFactory(IJsonSerializer serializer)
        {
            this.serializer = serializer;
        }

        public Request Post(string uri, object body, string type = null, string typeKey = "odata.type")
        {
            var json = body as string ?? serializer.Serialize(body);
            if (type != null)
            {
                var item = JObject.Parse(json);
                item.AddFirst(new JProperty(typeKey, type));
                json = item.ToString();
            }
            return new Request(HttpMethod.Post, uri, json);
        }
    }

    public class Request
    {
        public Request(HttpMethod method, string uri, string body)
        {
            Method = method;
            Uri = uri;
            Body = body;
            MediaType = "application/json;odata.metadata=minimal";
        }

        public HttpMethod Method { get; }

        public string Uri { get; }

        public string Body { get; }

        public string MediaType { get; private set; }

        internal HttpContent CreatePart(int contentId)
        {
            var text = new StringBuilder($"{Method} {Uri} HTTP/1.1\r\n");
            if (Body != null)
                text.Append($"Content-Type: {MediaType}\r\n\r\n{Body}");
            else
                text.Append("\r\n");
            var part = new StringContent(text.ToString(), Encoding.UTF8);
            part.Headers.ContentType = new MediaTypeHeaderValue("application/http");
            part.Headers.Add("Content-Transfer-Encoding", "binary");
            part.Headers.Add("Content-ID", contentId.ToString());
            return part;
        }
    }

    public class BatchRequest
    {
        public BatchRequest(string uri)
        {
            Uri = uri;
        }

        public string Uri { get; }

        public IEnumerable<Request> Requests { get; set; }

        public HttpRequestMessage CreateMessage()
        {
            var batch = new MultipartContent("mixed", "batch_" + Guid.NewGuid());
            MultipartContent changeset = null;
            var contentId = 0;
            foreach (var request in Requests ?? Enumerable.Empty<Request>())
            {
                if (request.Method == HttpMethod.Get)
                {
                    batch.Add(request.CreatePart(++contentId));
                    continue;
                }
                if (changeset == null)
                    batch.Add(changeset = new MultipartContent("mixed", "changeset_" + Guid.NewGuid()));
                changeset.Add(request.CreatePart(++contentId));
            }

            var message = new HttpRequestMessage(HttpMethod.Post, Uri) { Content = batch };
            message.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("multipart/mixed"));
            return message;
        }
    }

    public class Response
    {
        public HttpStatusCode StatusCode { get; private set; }

        public bool Success { get; private set; }

        public string Body { get; private set; }

        public string ErrorMessage { get; private set; }

        internal static async Task<Response> FromAsync(HttpResponseMessage message)
        {
            var body = message.Content == null ? null : await message.Content.ReadAsStringAsync();
            return new Response
            {
                StatusCode = message.StatusCode,
                Success = message.IsSuccessStatusCode,
                Body = body,
                ErrorMessage = message.IsSuccessStatusCode ? null : GetErrorMessage(body) ?? message.ReasonPhrase
            };
        }

        private static string GetErrorMessage(string body)
        {
            try
            {
                var message = JObject.Parse(body)["error"]?["message"];
                return (message is JObject ? message["value"] : message)?.ToString() ?? body;
            }
            catch (Exception)
            {
                return string.IsNullOrEmpty(body) ? null : body;
            }
        }
    }
}
