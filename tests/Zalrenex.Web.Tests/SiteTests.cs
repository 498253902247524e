/*
 * Runs the Zalrenex site's MVC controllers in-process, without a web server. A one-time start-up
 * sets ASP.NET's application paths, loads the data, and runs the site's own Page Builder,
 * dependency, Web API and route registration. For each test, Controller<T> builds a worker
 * request, routes it through the real route table, and resolves the controller with its context
 * filled in, so the test can call an action directly and inspect the result. The site name is
 * reset to Zalrenex on every request because a test may switch it.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Web.Routing;
using CMS.DataEngine;
using CMS.SiteProvider;
using Dorbebex.Web.Controllers.General;
using Jalvetix.RouteTranslations.Kentico;
using Kentico.PageBuilder.Web.Mvc;
using Kentico.Web.Mvc;
using RalvaNix.Ioc;
using RalvaNix.WebAPI;
using Zalrenex.Web.App_Start;
using Zalrenex.Web.Controllers;
using Zalrenex.Web.Controllers.Attachments;
using Zalrenex.Web.Controllers.General;
using Zalrenex.Web.Controllers.Widgets;
using Zalrenex.Web.Models.Widgets.HeroBanner;
using Xunit;

namespace Zalrenex.Web.Tests
{
    // The site's jobs through its controllers, built by the program's own container and routes over the Zalrenex stand-in data.
    public class SiteTests
    {
        /// <summary>
        /// Runs once per AppDomain, on the first Controller call. Order matters, because each
        /// registration step runs with the paths, data and current request that were set before it.
        /// </summary>
        private static readonly Lazy<bool> Started = new Lazy<bool>(() =>
        {
            // ASP.NET reads the application's virtual and physical paths from these AppDomain
            // keys. These values place the app at "/" in the test output folder.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            // The data folder sits four levels above the output folder.
            StandInData.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Kentico/data"));
            // A request for "/" with no Accept-Language header is made current, so the start-up
            // steps run with a request in place.
            HttpContext.Current = Context("/", null);
            ApplicationBuilder.Current.UsePageBuilder();
            new DependencyResolverConfig().Register();
            WebApiConfig.Register();
            IoContainer.Resolve<RouteConfig>().Register();
            // Routes also match URLs that name an existing file under the output folder, so
            // requests such as /robots.txt reach their controllers.
            RouteTable.Routes.RouteExistingFiles = true;
            return true;
        });

        /// <summary>
        /// A worker request whose raw URL and Accept-Language header come from the test. Its output
        /// goes to a StringWriter that nothing reads.
        /// </summary>
        private class Request : SimpleWorkerRequest
        {
            private readonly string language, url;

            public Request(string page, string query, string language) : base("/", AppDomain.CurrentDomain.BaseDirectory, page, query, new StringWriter())
            {
                this.language = language;
                // Rebuilds the URL with a leading slash and the query. For example, page "" and
                // query "subscriptionhash=a&datetime=b" give "/?subscriptionhash=a&datetime=b".
                url = "/" + page + (query == "" ? "" : "?" + query);
            }

            public override string GetRawUrl() => url;

            /// <summary>
            /// Only Accept-Language is overridden; a null language makes that header null.
            /// </summary>
            public override string GetKnownRequestHeader(int index) => index == HeaderAcceptLanguage ? language : base.GetKnownRequestHeader(index);
        }

        private static HttpContext Context(string url, string language)
        {
            // "/en/MetaFile/Product/201" gives the page "en/MetaFile/Product/201" and an empty
            // query. Any text after a second '?' is dropped.
            var parts = url.Split('?');
            return new HttpContext(new Request(parts[0].TrimStart('/'), parts.Length > 1 ? parts[1] : "", language));
        }

        // A request to the URL, routed as the site routes it, and the controller that answers it.
        private static T Controller<T>(string url, string language = null) where T : Controller
        {
            // Forces the one-time start-up before the request is built.
            _ = Started.Value;
            HttpContext.Current = Context(url, language);
            SiteContext.CurrentSiteName = "Zalrenex";
            var requestContext = HttpContext.Current.Request.RequestContext;
            // GetRouteData returns null when no route matches, and the next line then throws.
            requestContext.RouteData = RouteTable.Routes.GetRouteData(requestContext.HttpContext);
            // Called only for what the route handler does to the request context; the handler it
            // returns is not used.
            requestContext.RouteData.RouteHandler.GetHttpHandler(requestContext);
            var controller = DependencyResolver.Current.GetService<T>();
            // Actions are called directly rather than through the MVC pipeline, so the
            // controller's context and URL helper are set here by hand.
            controller.ControllerContext = new ControllerContext(requestContext, controller);
            controller.Url = new UrlHelper(requestContext);
            return controller;
        }

        [Fact]
        public void RootRedirectGoesToTheBrowserCultureOrTheSiteDefault()
        {
            // nl-BE is served as /nl. de-DE, a culture the site lacks, falls back to the site
            // default, /en.
            Assert.Equal("/nl", Controller<DefaultController>("/", "nl-BE,nl;q=0.9").Index().Url);
            Assert.Equal("/en", Controller<DefaultController>("/", "de-DE").Index().Url);
            // With no language given, the query string is carried over to the confirm-subscription
            // page in the default culture.
            Assert.Equal("/en/confirm-subscription?subscriptionhash=a&datetime=b", Controller<DefaultController>("/?subscriptionhash=a&datetime=b").Index().Url);
        }

        [Fact]
        public void SitemapListsThePagesAndProductsOfEachCulture()
        {
            var xml = Controller<SitemapController>("/sitemap.xml").Index().Content;
            Assert.Contains("<loc>http://127.0.0.1/en/about-us</loc>", xml);
            // Product URLs are built per culture, with a translated slug after the product code.
            Assert.Contains("/nl/producten/zx1001-botercroissant</loc>", xml);
            Assert.Contains("/en/products/zx1004-rye-bread</loc>", xml);
        }

        [Fact]
        public void ProductRoutesOfTheSiteStandAfterAnotherSiteBuiltItsOwn()
        {
            // Builds the Zalrenex routes first, lets Dorbebex build its own product translations,
            // then switches back. The assertion checks that the Zalrenex en-GB slug is still
            // there.
            _ = Controller<SitemapController>("/sitemap.xml");
            SiteContext.CurrentSiteName = "Dorbebex";
            IoContainer.Resolve<ProductTranslationRepository>().GetRouteTranslations();
            SiteContext.CurrentSiteName = "Zalrenex";

            Assert.Contains(IoContainer.Resolve<ProductTranslationRepository>().GetRouteTranslations(), x => x.Culture.Name == "en-GB" && x.TranslatedValue == "zx1001-butter-croissant");
        }

        [Fact]
        public void RobotsTxtIsTheTextOfTheSitesRobotsPage()
        {
            var result = Controller<RobotsTxtController>("/robots.txt").Index();
            Assert.Equal("text/plain", result.ContentType);
            Assert.StartsWith("User-agent: *\nDisallow: /api/", result.Content);
        }

        [Fact]
        public void ProductImagesComeAsOneZipNamedAfterTheProductCode()
        {
            // The cast fails if the action returns anything but a file. The zip entries are
            // checked in order, with the main image first.
            var file = (FileContentResult)Controller<MetaFileController>("/en/MetaFile/Product/201").Product(201);
            Assert.Equal("ZX1001.zip", file.FileDownloadName);
            using (var zip = new ZipArchive(new MemoryStream(file.FileContents)))
                Assert.Equal(new[] { "zx1001.png", "zx1001-side.png", "zx1001-cut.png" }, zip.Entries.Select(e => e.Name));
            // An unknown product id gives a 404 instead of an empty zip.
            Assert.IsType<HttpNotFoundResult>(Controller<MetaFileController>("/en/MetaFile/Product/999").Product(999));
        }

        [Fact]
        public void FormWidgetPostsItsFormToTheFormApi()
        {
            var controller = Controller<FormController>("/Kentico.PageBuilder/Widgets/en-GB/Form");
            // The widget properties are written as JSON into the route data token that the Page
            // Builder widget controller reads them from.
            controller.RouteData.DataTokens["Kentico.PageBuilder.WidgetProperties"] = "{\"SelectedForm\":\"ZalrenexGeneralForm\"}";
            var model = (RalvaNix.Application.Web.Zalrenex.Models.Widgets.Forms.FormViewModel)controller.Index(2, "en-GB").Model;
            Assert.Equal("/api/Form/Subscribe/ZalrenexGeneralForm", model.Api);
        }

        [Fact]
        public void HeroBannerWidgetShowsItsPropertiesWithTheImageUrl()
        {
            var controller = Controller<HeroBannerController>("/Kentico.PageBuilder/Widgets/en-GB/HeroBanner");
            controller.RouteData.DataTokens["Kentico.PageBuilder.WidgetProperties"] = "{\"Title\":\"Fresh bread\",\"Image\":\"2a1e0000-0000-4000-8000-000000000101\",\"BtnText\":\"Go\"}";
            var model = (HeroBannerViewModel)controller.Index().Model;
            Assert.Equal("Fresh bread", model.Title.Label);
            // The image GUID becomes a getattachment URL carrying the file name and a 676 by 676
            // size.
            Assert.Equal("/getattachment/2a1e0000-0000-4000-8000-000000000101/fresh-bread.aspx?width=676&height=676", model.Image.Src);
            // BtnText is exposed as the localized read-more label.
            Assert.Equal("Go", model.Localization["heroBanner/readmore"]);
        }
    }
}
