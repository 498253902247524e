// Stand-in for Swashbuckle 5 (Swashbuckle.Application): EnableSwagger/EnableSwaggerUi map swagger/docs/{apiVersion} and swagger/ui/index.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Routing;
using System.Xml.Linq;
using Swashbuckle.Swagger;

namespace Swashbuckle.Application
{
    public static class HttpConfigurationExtensions
    {
        public static SwaggerEnabledConfiguration EnableSwagger(this HttpConfiguration httpConfig, Action<SwaggerDocsConfig> configure = null)
        {
            var config = new SwaggerDocsConfig();
            configure?.Invoke(config);
            httpConfig.Routes.MapHttpRoute("swagger_docs", "swagger/docs/{apiVersion}", null, null, new SwaggerDocsHandler(httpConfig, config));
            return new SwaggerEnabledConfiguration(httpConfig, config);
        }
    }

    public class SwaggerDocsConfig
    {
        internal string Version { get; private set; } = "v1";

        internal string Title { get; private set; }

        internal List<XDocument> XmlComments { get; } = new List<XDocument>();

        internal bool FullTypeNames { get; private set; }

        /// <summary>
        /// This returns nothing, whereas Swashbuckle's SingleApiVersion returns an InfoBuilder for
        /// more info fields.
        /// </summary>
        public void SingleApiVersion(string version, string title)
        {
            Version = version;
            Title = title;
        }

        public void IncludeXmlComments(string xmlCommentsPath)
        {
            using (var stream = File.OpenRead(xmlCommentsPath))
                XmlComments.Add(XDocument.Load(stream));
        }

        public void UseFullTypeNameInSchemaIds() => FullTypeNames = true;
    }

    public class SwaggerEnabledConfiguration
    {
        private readonly HttpConfiguration httpConfig;
        private readonly SwaggerDocsConfig docsConfig;

        internal SwaggerEnabledConfiguration(HttpConfiguration httpConfig, SwaggerDocsConfig docsConfig)
        {
            this.httpConfig = httpConfig;
            this.docsConfig = docsConfig;
        }

        public void EnableSwaggerUi(Action<SwaggerUiConfig> configure = null)
        {
            // The UI settings passed to configure are discarded.
            configure?.Invoke(new SwaggerUiConfig());
            httpConfig.Routes.MapHttpRoute("swagger_ui", "swagger/ui/{*assetPath}", null, null, new SwaggerUiHandler(docsConfig.Version));
        }
    }

    public class SwaggerUiConfig
    {
    }

    internal class SwaggerDocsHandler : HttpMessageHandler
    {
        private readonly HttpConfiguration httpConfig;
        private readonly SwaggerDocsConfig config;

        public SwaggerDocsHandler(HttpConfiguration httpConfig, SwaggerDocsConfig config)
        {
            this.httpConfig = httpConfig;
            this.config = config;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if ((string)request.GetRouteData().Values["apiVersion"] != config.Version)
                return Task.FromResult(request.CreateErrorResponse(HttpStatusCode.NotFound, "Unknown API version"));
            var document = new SwaggerGenerator(httpConfig, config).GetSwagger(request);
            return Task.FromResult(new HttpResponseMessage { Content = new StringContent(document.ToString(), Encoding.UTF8, "application/json") });
        }
    }

    internal class SwaggerUiHandler : HttpMessageHandler
    {
        private readonly string version;

        public SwaggerUiHandler(string version)
        {
            this.version = version;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Only index is served, and any other asset path gives 404, unlike Swashbuckle, which
            // serves the embedded UI files.
            if ((string)request.GetRouteData().Values["assetPath"] != "index")
                return Task.FromResult(request.CreateResponse(HttpStatusCode.NotFound));
            var page = SwaggerUi.Page.Replace("{discoveryUrl}", "../docs/" + Uri.EscapeDataString(version));
            return Task.FromResult(new HttpResponseMessage { Content = new StringContent(page, Encoding.UTF8, "text/html") });
        }
    }
}
