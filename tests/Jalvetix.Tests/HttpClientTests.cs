/*
 * Exercises Jalvetix's HttpClient against HttpListener servers on loopback ports chosen at run
 * time. One test checks that a posted object comes back deserialized from the server's answer.
 * Another checks that a non-success status throws HttpResponseException with that status. The last
 * checks that a refused connection is retried until a server started 700 ms late answers, and that
 * it fails when retries are zero.
 */
using System;
using System.Net;
using System.Net.Http.Formatting;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Jalvetix.HttpClient;
using Jalvetix.HttpClient.Exceptions;
using Microsoft.Extensions.Logging;
using Xunit;

namespace Jalvetix.Tests
{
    public class HttpClientTests
    {
        public class Item
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        /// <summary>
        /// Binding to port 0 lets the OS pick a free port. The port is read and released so a
        /// server can take it later.
        /// </summary>
        private static int FreePort()
        {
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            var port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            return port;
        }

        // Answers each request with the status and body that the handler gives for its method, path and body.
        private static HttpListener Serve(int port, Func<string, string, string, (int, string)> handler)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            // The serving loop runs on a background task. Closing or disposing the listener makes
            // GetContextAsync throw, and the catch then ends the loop.
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = await listener.GetContextAsync(); } catch { return; }
                    // The request body is read in full before the handler sees it.
                    var body = new System.IO.StreamReader(context.Request.InputStream).ReadToEnd();
                    var (status, answer) = handler(context.Request.HttpMethod, context.Request.Url.AbsolutePath, body);
                    var bytes = Encoding.UTF8.GetBytes(answer);
                    context.Response.StatusCode = status;
                    context.Response.ContentType = "application/json";
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    // Closing the response sends it. Without this the client would wait for the
                    // answer.
                    context.Response.Close();
                }
            });
            return listener;
        }

        /// <summary>
        /// RetryCount sets the retries after the first attempt; Client(0) makes a single attempt.
        /// </summary>
        private static Jalvetix.HttpClient.HttpClient Client(int retries) =>
            new Jalvetix.HttpClient.HttpClient(new Logger<Jalvetix.HttpClient.HttpClient>(new LoggerFactory()), new JsonMediaTypeFormatter(), new HttpClientSettings { RetryCount = retries });

        [Fact]
        public async Task PostedValueComesBackDeserialized()
        {
            var port = FreePort();
            // The server echoes the posted JSON with Count 2 changed to 3. A returned Count of 3
            // therefore shows the result came from the response, not the sent object. The Replace
            // only matches if the formatter writes "Count":2 without spaces.
            using (Serve(port, (method, path, body) => (200, method == "POST" && path == "/items" ? body.Replace("\"Count\":2", "\"Count\":3") : "{}")))
            {
                var item = await Client(0).PostAsync<Item, Item>($"http://127.0.0.1:{port}/items", new Item { Name = "a", Count = 2 });

                Assert.Equal("a", item.Name);
                Assert.Equal(3, item.Count);
            }
        }

        [Fact]
        public async Task UnsuccessfulStatusThrowsWithTheStatus()
        {
            var port = FreePort();
            using (Serve(port, (method, path, body) => (404, "{}")))
            {
                var error = await Assert.ThrowsAsync<HttpResponseException>(() => Client(0).GetAsync($"http://127.0.0.1:{port}/missing"));

                Assert.Equal(HttpStatusCode.NotFound, error.StatusCode);
            }
        }

        [Fact]
        public async Task RefusedConnectionIsRetriedUntilTheServerAnswers()
        {
            var port = FreePort();
            var headersPort = FreePort();
            HttpListener listener = null, headersListener = null;
            // No server listens for the first 700 ms, so the first attempts meet refused
            // connections.
            var late = Task.Delay(700).ContinueWith(_ =>
            {
                listener = Serve(port, (method, path, body) => (200, "\"up\""));
                headersListener = Serve(headersPort, (method, path, body) => (200, "\"up\""));
            });
            try
            {
                // Started without awaiting, so the request that adds the X-Key header retries
                // alongside the plain one.
                var withHeaders = Client(1).GetAsync<string>($"http://127.0.0.1:{headersPort}/", message => message.Headers.Add("X-Key", "key"));
                // Passes only if the client's single retry reaches the port after the server has
                // started.
                Assert.Equal("up", await Client(1).GetAsync<string>($"http://127.0.0.1:{port}/"));
                Assert.Equal("up", await withHeaders);
                // With no retries, a port nobody listens on has to fail. ThrowsAnyAsync also
                // accepts exceptions derived from HttpRequestException.
                await Assert.ThrowsAnyAsync<System.Net.Http.HttpRequestException>(() => Client(0).GetAsync($"http://127.0.0.1:{FreePort()}/"));
            }
            finally
            {
                // Awaiting the delayed start first means both listeners exist before they are
                // closed, even when an assertion failed. The null checks cover a start that never
                // set them.
                await late;
                listener?.Close();
                headersListener?.Close();
            }
        }
    }
}
