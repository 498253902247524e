// Stand-in for ReactJS.NET (React, React.Web.Mvc) without a JavaScript engine: components render on the client only,
// as a container element followed by the script that renders the component into it with its props as JSON.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;

namespace React
{
    public class ReactSiteConfiguration
    {
        public static ReactSiteConfiguration Configuration { get; set; } = new ReactSiteConfiguration();

        private readonly List<string> scriptsWithoutTransform = new List<string>();
        /// <summary>
        /// These flags are stored but never read, so Babel, React loading, engine reuse and the
        /// debug build have no effect here, unlike ReactJS.NET.
        /// </summary>
        private bool loadBabel = true, loadReact = true, reuseJavaScriptEngines = true, useDebugReact;

        internal JsonSerializerSettings JsonSerializerSettings { get; private set; } = new JsonSerializerSettings();

        public ReactSiteConfiguration SetLoadBabel(bool loadBabel) { this.loadBabel = loadBabel; return this; }

        public ReactSiteConfiguration SetLoadReact(bool loadReact) { this.loadReact = loadReact; return this; }

        public ReactSiteConfiguration SetReuseJavaScriptEngines(bool value) { reuseJavaScriptEngines = value; return this; }

        public ReactSiteConfiguration SetUseDebugReact(bool value) { useDebugReact = value; return this; }

        public ReactSiteConfiguration SetJsonSerializerSettings(JsonSerializerSettings settings) { JsonSerializerSettings = settings; return this; }

        public ReactSiteConfiguration AddScriptWithoutTransform(string filename) { scriptsWithoutTransform.Add(filename); return this; }
    }
}

namespace React.Web.Mvc
{
    public static class HtmlHelperExtensions
    {
        /// <summary>
        /// The component is never rendered on the server. ReactJS.NET by default renders its markup
        /// into the container with a JavaScript engine; here the container stays empty until the
        /// DOMContentLoaded script runs on the client.
        /// </summary>
        public static IHtmlString React<T>(this HtmlHelper htmlHelper, string componentName, T props, string htmlTag = null, string containerId = null, string containerClass = null)
        {
            var tag = htmlTag ?? "div";
            var id = containerId ?? "react_" + Guid.NewGuid().ToString("N");
            var serializer = JsonSerializer.Create(ReactSiteConfiguration.Configuration.JsonSerializerSettings);
            serializer.StringEscapeHandling = StringEscapeHandling.EscapeHtml;
            var json = new StringWriter();
            serializer.Serialize(json, props);

            var container = new TagBuilder(tag) { Attributes = { ["id"] = id } };
            if (!string.IsNullOrEmpty(containerClass))
                container.AddCssClass(containerClass);
            var script = $"ReactDOM.render(React.createElement({componentName}, {json}), document.getElementById({JsonConvert.ToString(id)}));";
            return new HtmlString(container.ToString(TagRenderMode.Normal)
                + $"<script>window.addEventListener('DOMContentLoaded', function () {{ {script} }});</script>");
        }
    }
}
