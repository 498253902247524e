// Stand-in for Kentico 12 (Kentico.PageBuilder.Web.Mvc): the page builder feature of a request (the page whose widgets the
// request renders) and its widget route, which runs a widget controller for a POST from the page builder.
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using CMS.Helpers;
using Kentico.Web.Mvc;

namespace Kentico.PageBuilder.Web.Mvc
{
    public interface IPageBuilderFeature
    {
        int PageIdentifier { get; }

        void Initialize(int pageIdentifier);
    }

    internal sealed class PageBuilderFeature : IPageBuilderFeature
    {
        private readonly HttpContextBase context;
        private int pageIdentifier;

        public PageBuilderFeature(HttpContextBase context) { this.context = context; }

        public int PageIdentifier => pageIdentifier != 0 ? pageIdentifier : ValidationHelper.GetInteger(context.Request.QueryString["pageId"], 0);

        public void Initialize(int pageIdentifier) => this.pageIdentifier = pageIdentifier;
    }

    public static class ApplicationBuilderExtensions
    {
        public const string WidgetsRouteName = "Kentico.PageBuilder.Widgets";

        public static void UsePageBuilder(this ApplicationBuilder builder)
        {
            builder.Use("PageBuilder", routes => routes.MapRoute(WidgetsRouteName, "Kentico.PageBuilder/Widgets/{cultureCode}/{controller}/{action}", new { action = "Index" }));
        }
    }

    public static class HttpContextExtensions
    {
        private const string ItemKey = "Kentico.PageBuilder.Feature";

        public static IPageBuilderFeature PageBuilder(this ExtensionPoint<HttpContextBase> context)
        {
            if (!ApplicationBuilder.Current.IsUsed("PageBuilder")) throw new InvalidOperationException("The page builder feature is not enabled: call ApplicationBuilder.Current.UsePageBuilder() at application start.");
            var items = context.Target.Items;
            return (IPageBuilderFeature)(items[ItemKey] ?? (items[ItemKey] = new PageBuilderFeature(context.Target)));
        }
    }
}
