/*
 * Runs the host's activity logging and UTM tracking on requests built in memory, then checks what
 * they leave in the connector's log and in the UTM custom table. Each test sets
 * HttpContext.Current and SiteContext.CurrentSiteName itself before calling the code that reads
 * them. The shared KenticoHost supplies the started application and its log files.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Hosting;
using System.Web.Routing;
using CMS.Base;
using CMS.CustomTables;
using CMS.SiteProvider;
using Kentico.Activities.Web.Mvc;
using Kentico.Web.Mvc;
using RalvaNix.Infrastructure.Kentico.Providers.CustomTables.Generated;
using Xunit;

namespace RalvaNix.Integration.Tests
{
    [Collection("Kentico host")]
    public class ActivityTests
    {
        private readonly KenticoHost host;

        public ActivityTests(KenticoHost host) => this.host = host;

        /// <summary>
        /// Serves the form text as a POST body that has already been fully read, so form parsing
        /// takes its bytes from GetPreloadedEntityBody.
        /// </summary>
        private class Post : SimpleWorkerRequest
        {
            private readonly byte[] body;

            public Post(string page, string form) : base(page, "", new StringWriter()) => body = Encoding.UTF8.GetBytes(form);

            public override string GetHttpVerbName() => "POST";

            public override byte[] GetPreloadedEntityBody() => body;

            public override bool IsEntireEntityBodyIsPreloaded() => true;

            /// <summary>
            /// Only the two body headers are answered here; every other header comes from the base
            /// request. The length is the UTF-8 byte count, for example 14 for title=Zalrenex.
            /// </summary>
            public override string GetKnownRequestHeader(int index) =>
                index == HeaderContentType ? "application/x-www-form-urlencoded" : index == HeaderContentLength ? body.Length.ToString() : base.GetKnownRequestHeader(index);
        }

        [Fact]
        public void PageVisitPostedToTheActivityLoggerReachesHybrisAsAnInteraction()
        {
            ApplicationBuilder.Current.UseActivityTracking();
            // The mapped Kentico routes go into a private collection rather than
            // RouteTable.Routes, and GetRouteData matches the logger path against it.
            var routes = new RouteCollection();
            routes.Kentico().MapRoutes();
            HttpContext.Current = new HttpContext(new Post("Kentico.Activities/KenticoActivityLogger/Log", "pageIdentifier=2001&url=http%3A%2F%2F127.0.0.1%2Fen&referrer=&title=Zalrenex"));
            SiteContext.CurrentSiteName = "Zalrenex";
            var context = new HttpContextWrapper(HttpContext.Current);
            var route = routes.GetRouteData(context);

            route.RouteHandler.GetHttpHandler(new RequestContext(context, route)).ProcessRequest(HttpContext.Current);

            var record = host.Records("hybris-odata.jsonl").Single(x => x.Contains("http://127.0.0.1/en"));
            Assert.Contains("/Home", record);
        }

        // A page of the site's layout, with the UTM tracking substitution, answered through the request's output filter.
        private static string Page(string query)
        {
            var output = new StringWriter();
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest("en", query, output));
            SiteContext.CurrentSiteName = "Zalrenex";
            // The begin event is raised before anything is written, so the request's handlers are
            // in place. Flush then pushes the body through the output filter into output.
            RequestEvents.Begin.StartEvent(EventArgs.Empty);
            HttpContext.Current.Response.ContentType = "text/html";
            HttpContext.Current.Response.Write("<body>{~trackutm~}</body>");
            HttpContext.Current.Response.Flush();
            return output.ToString();
        }

        [Fact]
        public void UtmParametersOfAPageRequestAreStoredForTheSite()
        {
            int Stored() => CustomTableItemProvider.GetItems<UTMTrackingItem>().ToList().Count;
            var before = Stored();

            Assert.DoesNotContain("{~", Page(""));
            Assert.Equal(before, Stored());
            Assert.DoesNotContain("{~", Page("utm_Channel=mail&utm_Medium=news"));

            // Single runs over the whole table, so the test expects the table to hold no UTM item
            // before it runs and exactly one after the tagged page.
            var item = CustomTableItemProvider.GetItems<UTMTrackingItem>().ToList().Single();
            Assert.Equal("mail|news|Zalrenex", $"{item.UTMChannel}|{item.UTMMedium}|{item.SiteCodeName}");
        }
    }
}
