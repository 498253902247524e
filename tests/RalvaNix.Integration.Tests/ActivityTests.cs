using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Hosting;
using System.Web.Routing;
using CMS.SiteProvider;
using Kentico.Activities.Web.Mvc;
using Kentico.Web.Mvc;
using Xunit;

namespace RalvaNix.Integration.Tests
{
    [Collection("Kentico host")]
    public class ActivityTests
    {
        private readonly KenticoHost host;

        public ActivityTests(KenticoHost host) => this.host = host;

        private class Post : SimpleWorkerRequest
        {
            private readonly byte[] body;

            public Post(string page, string form) : base(page, "", new StringWriter()) => body = Encoding.UTF8.GetBytes(form);

            public override string GetHttpVerbName() => "POST";

            public override byte[] GetPreloadedEntityBody() => body;

            public override bool IsEntireEntityBodyIsPreloaded() => true;

            public override string GetKnownRequestHeader(int index) =>
                index == HeaderContentType ? "application/x-www-form-urlencoded" : index == HeaderContentLength ? body.Length.ToString() : base.GetKnownRequestHeader(index);
        }

        [Fact]
        public void PageVisitPostedToTheActivityLoggerReachesHybrisAsAnInteraction()
        {
            ApplicationBuilder.Current.UseActivityTracking();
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
    }
}
