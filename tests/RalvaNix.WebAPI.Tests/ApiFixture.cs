/*
 * Base class for Web API test fixtures. The constructor copies the Kentico data into a temporary
 * folder and points settings.json at the server process's URL, so the files under stubs stay
 * unchanged. A derived class's Start then configures GlobalConfiguration, and every request goes
 * through an in-memory HttpServer built on that configuration. Send sets HttpContext.Current for
 * the length of one call and runs the matching ASP.NET route's handler factory, then the Web API
 * pipeline. It keeps the ASP.NET response in LastResponse so tests can check its cookies.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Web.Http.Dispatcher;
using System.Web.Routing;
using CMS.SiteProvider;
using CMS.DataEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RalvaNix.WebAPI.Tests
{
    // Starts the stand-in servers on a free port, loads a temporary copy of the stand-in data pointed at them, runs the
    // application's Web API start and serves its configuration in memory.
    public abstract class ApiFixture : IDisposable
    {
        private readonly Process servers;

        protected ApiFixture()
        {
            var root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(root.FullName, "stubs/Servers/bin/Debug/Servers.dll"))) root = root.Parent;
            // The GUID-named folder holds both the server log and the data copy, and Dispose
            // deletes the whole folder.
            Temp = Path.Combine(Path.GetTempPath(), "webapi-" + Guid.NewGuid().ToString("N"));
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            servers = Process.Start(new ProcessStartInfo("dotnet", $"\"{Path.Combine(root.FullName, "stubs/Servers/bin/Debug/Servers.dll")}\" --port={port} --log \"{Path.Combine(Temp, "log")}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Waits for the server's first output line before building a URL from the chosen port.
            servers.StandardOutput.ReadLine();
            ServersUrl = $"http://127.0.0.1:{port}";

            try
            {
                var data = Path.Combine(Temp, "data");
                Copy(Path.Combine(root.FullName, "stubs/Kentico/data"), data);
                var settings = Path.Combine(data, "settings.json");
                File.WriteAllText(settings, File.ReadAllText(settings).Replace("http://127.0.0.1:8091", ServersUrl));
                StandInData.Load(data);

                // Outside a web server: the application's virtual path, and the loaded assemblies as the source of controllers.
                AppDomain.CurrentDomain.SetData(".appVPath", "/");
                var config = GlobalConfiguration.Configuration;
                config.Services.Replace(typeof(IAssembliesResolver), new DefaultAssembliesResolver());
                // Error bodies carry full exception details, which the tests print in their
                // assertion messages.
                config.IncludeErrorDetailPolicy = IncludeErrorDetailPolicy.Always;
                // Start runs inside the base constructor, before a derived constructor's body, so
                // it can rely only on state set up here.
                Start();
                Server = new HttpServer(config);
            }
            catch
            {
                // xUnit never disposes a fixture whose constructor threw, so the process and the
                // temporary folder are cleaned up here before the exception goes on.
                Dispose();
                throw;
            }
        }

        private string Temp { get; }

        public string ServersUrl { get; }

        public HttpServer Server { get; }

        public HttpResponse LastResponse { get; private set; }

        protected abstract void Start();

        // Sends the request as the host would: the visitor's culture cookies (the site's default culture unless given),
        // routing and the API route's handler (culture of the thread and route), then the Web API pipeline.
        public (HttpStatusCode Status, JObject Body) Send(string method, string url, object body = null, params HttpCookie[] cookies)
        {
            var uri = new Uri(url);
            var context = new HttpContext(new HttpRequest("", uri.GetLeftPart(UriPartial.Path), uri.Query.TrimStart('?')), new HttpResponse(new StringWriter()));
            var request = new HttpRequestMessage(new HttpMethod(method), uri);
            // A PreferredCulture cookie wins; otherwise the culture is the default culture of the
            // site whose DomainName equals the URL's host. First throws if no site has that host.
            var culture = cookies.FirstOrDefault(x => x.Name == "PreferredCulture")?.Value
                ?? SiteInfoProvider.GetSites().ToList().First(x => x.DomainName == uri.Host).SiteDefaultCulture;
            // Caller cookies come first and GroupBy keeps the first cookie of each name. So a
            // caller's PreferredCulture=nl is kept, the added PreferredCulture is dropped, and
            // PreferredUICulture is added as nl.
            cookies = cookies.Concat(new[] { new HttpCookie("PreferredCulture", culture), new HttpCookie("PreferredUICulture", culture) })
                .GroupBy(x => x.Name).Select(x => x.First()).ToArray();
            foreach (var cookie in cookies)
            {
                context.Request.Cookies.Add(cookie);
                // Each cookie goes both into the ASP.NET request and, as its own Cookie header,
                // into the Web API message.
                request.Headers.Add("Cookie", cookie.Name + "=" + cookie.Value);
            }
            if (body != null)
            {
                // A string body is sent as it is and any other object is serialised to JSON. With
                // no body the message has no content.
                request.Content = new StringContent(body as string ?? JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            }
            HttpContext.Current = context;
            try
            {
                var wrapper = new ContextWrapper(context, uri.AbsolutePath);
                // Matches routes through the wrapper, so the path comes from the URL instead of
                // the context request's empty file path.
                var routeData = RouteTable.Routes.GetRouteData(wrapper);
                if (routeData != null)
                {
                    // Copies the matched route and its values into the request's own
                    // RequestContext. The handler is only created here, for its effects on
                    // culture; it is never run.
                    var requestContext = context.Request.RequestContext;
                    requestContext.RouteData.Route = routeData.Route;
                    foreach (var value in routeData.Values) requestContext.RouteData.Values[value.Key] = value.Value;
                    routeData.RouteHandler.GetHttpHandler(requestContext);
                }
                // Blocks on the async calls, so Send is synchronous.
                var response = new HttpClient(Server).SendAsync(request).Result;
                var text = response.Content?.ReadAsStringAsync().Result;
                LastResponse = context.Response;
                // An empty body gives a null Body. Any non-empty text has to be a JSON object for
                // JObject.Parse.
                return (response.StatusCode, string.IsNullOrEmpty(text) ? null : JObject.Parse(text));
            }
            finally
            {
                // Clears the context so that no code running after the call sees this request.
                HttpContext.Current = null;
            }
        }

        public void Dispose()
        {
            if (!servers.HasExited) servers.Kill();
            servers.Dispose();
            Directory.Delete(Temp, true);
        }

        // A request made outside a web server has no file path of its own; routing reads the one asked for.
        private class ContextWrapper : HttpContextWrapper
        {
            private readonly HttpRequestBase request;

            public ContextWrapper(HttpContext context, string path) : base(context) => request = new RequestWrapper(context.Request, path);

            public override HttpRequestBase Request => request;
        }

        private class RequestWrapper : HttpRequestWrapper
        {
            private readonly string path;

            public RequestWrapper(HttpRequest request, string path) : base(request) => this.path = path;

            /// <summary>
            /// Route matching compares this app-relative path, for example
            /// ~/api/Consent/TrackingConsent. An empty PathInfo adds nothing to it.
            /// </summary>
            public override string AppRelativeCurrentExecutionFilePath => "~" + path;

            public override string PathInfo => "";
        }

        /// <summary>
        /// Copies files and subfolders recursively into a folder created at each level.
        /// </summary>
        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (var file in Directory.GetFiles(from)) File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (var dir in Directory.GetDirectories(from)) Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
        }
    }
}
