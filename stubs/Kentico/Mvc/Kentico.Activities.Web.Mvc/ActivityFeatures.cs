// Stand-in for Kentico 12 (Kentico.Activities.Web.Mvc): the activity tracking feature of the application builder, the page's
// activity logging script and the logger route it posts to (URL, referrer, title and page identifier), which logs a page visit
// of the current contact through IActivityLogService, with the node and culture of the page the identifier names.
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using CMS.Activities;
using CMS.Core;
using CMS.DocumentEngine;
using CMS.Helpers;
using Kentico.PageBuilder.Web.Mvc;
using Kentico.Web.Mvc;
using Newtonsoft.Json;

namespace Kentico.Activities.Web.Mvc
{
    public static class ApplicationBuilderExtensions
    {
        internal const string LoggerUrl = "Kentico.Activities/KenticoActivityLogger/Log";

        public static void UseActivityTracking(this ApplicationBuilder builder) => builder.Use("ActivityTracking", routes => routes.Add("Kentico.Activities.Logger",
            new Route(LoggerUrl, new RouteValueDictionary { ["controller"] = "KenticoActivityLogger", ["action"] = "Log" }, new RouteValueDictionary { ["httpMethod"] = new HttpMethodConstraint("POST") }, new ActivityLoggerHandler())));
    }

    public static class HtmlHelperExtensions
    {
        public static MvcHtmlString ActivityLoggingScript(this ExtensionPoint<HtmlHelper> html)
        {
            if (!ApplicationBuilder.Current.IsUsed("ActivityTracking")) return MvcHtmlString.Empty;
            var context = html.Target.ViewContext.HttpContext;
            var pageIdentifier = ApplicationBuilder.Current.IsUsed("PageBuilder") ? context.Kentico().PageBuilder().PageIdentifier : 0;
            var url = JsonConvert.SerializeObject(UrlHelper.GenerateContentUrl("~/" + ApplicationBuilderExtensions.LoggerUrl, context));
            // The logging script is written inline and posts as soon as it runs, while Kentico
            // renders a script element that loads its logger script from the application.
            return MvcHtmlString.Create("<script>(function(){var x=new XMLHttpRequest();x.open('POST'," + url + ");x.setRequestHeader('Content-Type','application/x-www-form-urlencoded');"
                + "x.send('pageIdentifier=" + pageIdentifier + "&url='+encodeURIComponent(location.href)+'&referrer='+encodeURIComponent(document.referrer)+'&title='+encodeURIComponent(document.title));})();</script>");
        }
    }

    internal sealed class ActivityLoggerHandler : IRouteHandler, IHttpHandler
    {
        public bool IsReusable => true;

        public IHttpHandler GetHttpHandler(System.Web.Routing.RequestContext requestContext) => this;

        public void ProcessRequest(HttpContext context)
        {
            var form = context.Request.Form;
            var page = new TreeProvider().SelectSingleDocument(ValidationHelper.GetInteger(form["pageIdentifier"], 0));
            Service.Resolve<IActivityLogService>().Log(new PageVisitInitializer(page, form["title"], form["url"], form["referrer"]), new HttpRequestWrapper(context.Request));
            context.Response.StatusCode = 204;
        }

        private sealed class PageVisitInitializer : IActivityInitializer
        {
            private readonly TreeNode page;
            private readonly string title, url, referrer;

            public PageVisitInitializer(TreeNode page, string title, string url, string referrer)
            {
                this.page = page;
                this.title = title;
                this.url = url;
                this.referrer = referrer;
            }

            public string ActivityType => "pagevisit";

            public string SettingsKeyName => "CMSCMPageVisits";

            public void Initialize(IActivityInfo activity)
            {
                activity.ActivityTitle = new ActivityTitleBuilder().CreateTitle(ActivityType, page?.DocumentName ?? title);
                activity.ActivityURL = url;
                activity.ActivityURLReferrer = referrer;
                if (page == null) return;
                activity.ActivityNodeID = page.NodeID;
                activity.ActivityCulture = page.DocumentCulture;
            }
        }
    }
}
