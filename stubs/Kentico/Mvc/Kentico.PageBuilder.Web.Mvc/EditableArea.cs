// Stand-in for Kentico 12 (Kentico.PageBuilder.Web.Mvc): renders an editable area of the initialised page from the page's stored
// page builder configuration (DocumentPageBuilderWidgets: editableAreas > sections > zones > widgets > variants > properties).
// Each section is a plain wrapper holding its zones' widgets in order; each widget runs its registered controller's Index action
// as a child action, with the properties of its original variant.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.Compilation;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Web.Routing;
using CMS.DocumentEngine;
using Kentico.Web.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Kentico.PageBuilder.Web.Mvc
{
    public static class HtmlHelperExtensions
    {
        private static readonly Lazy<Dictionary<string, Type>> widgets = new Lazy<Dictionary<string, Type>>(() =>
            (HostingEnvironment.IsHosted ? BuildManager.GetReferencedAssemblies().Cast<Assembly>() : AppDomain.CurrentDomain.GetAssemblies())
                .Where(a => !a.IsDynamic).SelectMany(a => a.GetCustomAttributes<RegisterWidgetAttribute>())
                .ToDictionary(w => w.Identifier, w => w.ControllerType, StringComparer.OrdinalIgnoreCase));

        public static MvcHtmlString EditableArea(this ExtensionPoint<HtmlHelper> htmlHelper, string areaIdentifier)
        {
            var html = htmlHelper.Target;
            var id = html.ViewContext.HttpContext.Kentico().PageBuilder().PageIdentifier;
            var json = id == 0 ? null : DocumentHelper.GetDocument(id, new TreeProvider())?.DocumentPageBuilderWidgets;
            var area = string.IsNullOrWhiteSpace(json) ? null
                : JObject.Parse(json)["editableAreas"]?.FirstOrDefault(a => string.Equals((string)a["identifier"], areaIdentifier, StringComparison.OrdinalIgnoreCase));
            var output = new StringBuilder();
            // Each section becomes a bare div carrying its type as an attribute, unlike Kentico,
            // which renders the section through its registered section view with zone markup and,
            // in edit mode, the page builder interface.
            foreach (var section in area?["sections"] ?? new JArray())
            {
                output.Append("<div data-section-type=\"").Append(HttpUtility.HtmlAttributeEncode((string)section["type"])).Append("\">");
                foreach (var widget in (section["zones"] ?? new JArray()).SelectMany(z => z["widgets"] ?? new JArray()))
                {
                    if (!widgets.Value.TryGetValue((string)widget["type"] ?? "", out var controllerType)) continue;
                    var variants = (widget["variants"] ?? new JArray()).ToList();
                    // Personalization conditions are never evaluated. The first variant without a
                    // condition type is used, or else the first variant, whereas Kentico picks the
                    // variant whose condition the visitor meets.
                    var variant = variants.FirstOrDefault(v => v["conditionType"] == null || v["conditionType"].Type == JTokenType.Null) ?? variants.FirstOrDefault();
                    var properties = variant?["properties"];
                    output.Append(RenderWidget(html, controllerType, properties == null || properties.Type == JTokenType.Null ? null : properties.ToString(Formatting.None)));
                }
                output.Append("</div>");
            }
            return MvcHtmlString.Create(output.ToString());
        }

        private static string RenderWidget(HtmlHelper html, Type controllerType, string properties)
        {
            var parent = html.ViewContext;
            var name = controllerType.Name.EndsWith("Controller") ? controllerType.Name.Substring(0, controllerType.Name.Length - "Controller".Length) : controllerType.Name;
            var routeData = new RouteData(parent.RouteData.Route, parent.RouteData.RouteHandler);
            foreach (var v in parent.RouteData.Values) routeData.Values[v.Key] = v.Value;
            routeData.Values["controller"] = name;
            routeData.Values["action"] = "Index";
            routeData.DataTokens["Namespaces"] = new[] { controllerType.Namespace };
            routeData.DataTokens["UseNamespaceFallback"] = false;
            routeData.DataTokens["ParentActionViewContext"] = parent;
            if (properties != null) routeData.DataTokens[WidgetController.PropertiesToken] = properties;
            var writer = new StringWriter();
            parent.HttpContext.Server.Execute(new ChildHandler(new RequestContext(parent.HttpContext, routeData), name), writer, true);
            return writer.ToString();
        }

        private sealed class ChildHandler : IHttpHandler
        {
            private readonly RequestContext requestContext;
            private readonly string controllerName;

            public ChildHandler(RequestContext requestContext, string controllerName)
            {
                this.requestContext = requestContext;
                this.controllerName = controllerName;
            }

            public bool IsReusable => false;

            public void ProcessRequest(HttpContext context)
            {
                var factory = ControllerBuilder.Current.GetControllerFactory();
                var controller = factory.CreateController(requestContext, controllerName);
                try { controller.Execute(requestContext); }
                finally { factory.ReleaseController(controller); }
            }
        }
    }
}
