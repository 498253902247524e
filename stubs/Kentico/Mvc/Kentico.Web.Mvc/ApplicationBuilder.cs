// Stand-in for Kentico 12 (Kentico.Web.Mvc): the application builder whose Use* features decide what MapRoutes maps, and the
// Kentico() extension points. Its first use starts the Kentico application (data, then the registered modules).
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using CMS.DataEngine;
using Kentico.Content.Web.Mvc;

namespace Kentico.Web.Mvc
{
    public sealed class ApplicationBuilder
    {
        private static readonly Lazy<ApplicationBuilder> current = new Lazy<ApplicationBuilder>(() =>
        {
            CMSApplication.Init();
            return new ApplicationBuilder();
        });

        private readonly Dictionary<string, Action<RouteCollection>> features = new Dictionary<string, Action<RouteCollection>>();

        private ApplicationBuilder() { }

        public static ApplicationBuilder Current => current.Value;

        internal void Use(string feature, Action<RouteCollection> mapRoutes = null) => features[feature] = mapRoutes;

        internal bool IsUsed(string feature) => features.ContainsKey(feature);

        internal void MapRoutes(RouteCollection routes)
        {
            FileRoutes.Map(routes);
            foreach (var map in features.Values) map?.Invoke(routes);
        }
    }

    public class ExtensionPoint<TTarget>
    {
        public ExtensionPoint(TTarget target) { Target = target; }

        public TTarget Target { get; }
    }

    public static class KenticoExtensions
    {
        public static ExtensionPoint<HttpContextBase> Kentico(this HttpContextBase context) => new ExtensionPoint<HttpContextBase>(context);

        public static ExtensionPoint<RouteCollection> Kentico(this RouteCollection routes) => new ExtensionPoint<RouteCollection>(routes);

        public static ExtensionPoint<HtmlHelper> Kentico(this HtmlHelper html) => new ExtensionPoint<HtmlHelper>(html);

        public static void MapRoutes(this ExtensionPoint<RouteCollection> routes) => ApplicationBuilder.Current.MapRoutes(routes.Target);
    }
}
