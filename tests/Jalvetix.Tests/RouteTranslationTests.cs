/*
 * Checks translated routing in both directions against a route built fresh for each use. Small
 * HttpRequestBase and HttpContextBase subclasses supply only the request path. A repository
 * supplies two translations of "Products", and Routes() maps a culture-prefixed pattern with a
 * static translator on the controller segment and a constraint on the culture segment.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using System.Web.Routing;
using Jalvetix.RouteCultures;
using Jalvetix.RouteTranslations;
using Jalvetix.RouteTranslations.Abstractions;
using Xunit;

namespace Jalvetix.Tests
{
    public class RouteTranslationTests
    {
        private class Repository : IRouteTranslationRepository
        {
            public IEnumerable<RouteTranslation> GetRouteTranslations() => new[]
            {
                new RouteTranslation { Culture = new CultureInfo("cs-CZ"), RouteValue = "Products", TranslatedValue = "produkty" },
                new RouteTranslation { Culture = new CultureInfo("nl-BE"), RouteValue = "Products", TranslatedValue = "producten" },
            };
        }

        /// <summary>
        /// Overrides only the two members that routing combines into the incoming path. PathInfo is
        /// empty, so the match sees just the given app-relative path, such as ~/cs/produkty.
        /// </summary>
        private class Request : HttpRequestBase
        {
            private readonly string path;
            public Request(string path) { this.path = path; }
            public override string AppRelativeCurrentExecutionFilePath => path;
            public override string PathInfo => string.Empty;
        }

        private class Context : HttpContextBase
        {
            private readonly HttpRequestBase request;
            public Context(string path) { request = new Request(path); }
            public override HttpRequestBase Request => request;
        }

        private static RouteCollection Routes()
        {
            var routes = new RouteCollection();
            // Each call returns a new collection, so every lookup is independent. Only cs-CZ and
            // nl-BE pass the culture constraint, so any other language prefix is expected to fail
            // the match.
            routes.MapTranslatedRoute("Default", "{culture}/{controller}", new { action = "Index" },
                new { controller = new RouteTranslatorFactory().CreateStatic(new Repository()) },
                new { culture = new CultureConstraint(new[] { new CultureInfo("cs-CZ"), new CultureInfo("nl-BE") }) });
            return routes;
        }

        [Fact]
        public void IncomingSegmentIsTranslatedToTheRouteValueWithItsCulture()
        {
            var data = Routes().GetRouteData(new Context("~/cs/produkty"));

            Assert.Equal("Products", data.Values["controller"]);
            Assert.Equal("cs-CZ", ((CultureInfo)data.DataTokens[TranslatedRoute.DetectedCultureKey]).Name);
            // "de" is outside the constrained cultures, so no route data is expected, even though
            // produkty is a known translation.
            Assert.Null(Routes().GetRouteData(new Context("~/de/produkty")));
        }

        [Fact]
        public void OutgoingRouteValueIsTranslatedForTheRequestedCulture()
        {
            var route = (TranslatedRoute)Routes()["Default"];
            var context = new RequestContext(new Context("~/"), new RouteData());

            Assert.Equal("nl/producten", route.GetVirtualPath(context, new RouteValueDictionary { { "culture", "nl" }, { "controller", "Products" }, { "action", "Index" } }).VirtualPath);
            // Contact has no entry in the repository, so it is expected to pass through unchanged,
            // while Products becomes producten for nl.
            Assert.Equal("nl/Contact", route.GetVirtualPath(context, new RouteValueDictionary { { "culture", "nl" }, { "controller", "Contact" }, { "action", "Index" } }).VirtualPath);
            Assert.Null(route.GetVirtualPath(context, new RouteValueDictionary { { "culture", "de" }, { "controller", "Products" }, { "action", "Index" } }));
        }
    }
}
