/*
 * Runs the MVC site's application lifecycle. Startup turns on preview, page builder and activity
 * tracking, then registers dependency resolution, Swagger, MVC, Web API, routes, React, the event
 * bus and URL rewriting, and finally locks the Web API configuration. Each request goes to the URL
 * rewriter first, and each response has its Server header removed. Unhandled errors go one of two
 * ways: a 404 HttpException re-runs the NotFoundPage controller within the same request, and any
 * other error gets a static 500 page outside development. Output caching can vary by the 'country'
 * cookie.
 */
using System;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;
using Jalvetix.UrlRewrite;
using Jalvetix.UrlRewrite.SystemWeb;
using Kentico.Activities.Web.Mvc;
using Kentico.Content.Web.Mvc;
using Kentico.PageBuilder.Web.Mvc;
using Kentico.Web.Mvc;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Ioc;
using RalvaNix.WebAPI;
using Zalrenex.Web.App_Start;
using Zalrenex.Web.Controllers.Pages;
using Zalrenex.Web.Helpers;
using Zalrenex.Web.Routing;


namespace Zalrenex.Web
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            var builder = ApplicationBuilder.Current;
            builder.UsePreview();
            builder.UsePageBuilder();
            builder.UseActivityTracking();

            // Dependency registration runs first, because the route, event bus and URL rewrite
            // steps below resolve their types from IoContainer.
            ConfigureDependencyResolver();
            ConfigureSwagger();
            ConfigureMvc();
            ConfigureWebApi();
            ConfigureRoutes();
            ConfigureReact();
            ConfigureEventBus();
            // URL rewriting is set up last among the registrations, and Application_BeginRequest
            // uses it on every request.
            ConfigureUrlRewrite();

            // every call of GlobalConfiguration.Configuration goes through the mutable Container.
            // it`s slow to resolve each corresponded dependency. to avoid such overhead we should
            // use EnsureInitialized to Configuration property, so later the requests retrieves
            // the corresponding dependencies from already created immutable container
            GlobalConfiguration.Configuration.EnsureInitialized();
        }

        protected void Application_BeginRequest(object sender, EventArgs e)
        {
            // Runs before routing, using the rules provider and site resolver given to
            // UrlRewriter.Init at startup.
            UrlRewriter.ProcessUrlRewrite(HttpContext.Current);
        }

        protected void Application_EndRequest()
        {
            // Removes the Server response header
            Response.Headers.Remove("Server");
        }

        protected void Application_Error(object sender, EventArgs e)
        {
            var lastError = Server.GetLastError();
            // A null last error means nothing was recorded, so the response is left untouched.
            if (lastError == null)
            {
                return;
            }
            var exception = lastError as HttpException;
            var httpContext = ((MvcApplication)sender).Context;

            // Only an HttpException with code 404 takes the not-found path. For example, a 403
            // HttpException or any exception of another type goes on to HandleError.
            if (exception != null && exception.GetHttpCode() == 404)
            {
                HandlePageNotFoundError(httpContext, exception);
                return;
            }

            HandleError(httpContext);
        }

        public override string GetVaryByCustomString(HttpContext context, string custom)
        {
            // For the custom string 'country' in any casing, a cookie value of 'de' gives the
            // cache key 'country=de', so each cookie value gets its own cached copy. Without the
            // cookie, or for any other custom string, the base behaviour applies.
            if (custom.Equals("country", StringComparison.InvariantCultureIgnoreCase))
            {
                var cookie = context.Request.Cookies.Get("country");
                if (cookie != null)
                {
                    return $"country={cookie.Value}";
                }
            }
            return base.GetVaryByCustomString(context, custom);
        }
        private static void ConfigureDependencyResolver()
        {
            var dependencyResolverConfig = new DependencyResolverConfig();
            dependencyResolverConfig.Register();
        }

        private static void ConfigureMvc()
        {
            MvcConfig.Register();
        }

        private static void ConfigureWebApi()
        {
            WebApiConfig.Register();
        }

        private static void ConfigureRoutes()
        {
            // RouteConfig is resolved from the container rather than created directly, so its
            // dependencies are injected.
            var routeConfig = IoContainer.Resolve<RouteConfig>();
            routeConfig.Register();
        }

        private static void ConfigureReact()
        {
            var reactConfig = new ReactConfig();
            reactConfig.Register();
        }

        private static void ConfigureSwagger()
        {
            // IsDebuggingEnabled follows the compilation debug setting, so Swagger is registered
            // on the global Web API configuration only when that setting is on.
            if (HttpContext.Current.IsDebuggingEnabled)
            {
                var config = GlobalConfiguration.Configuration;
                SwaggerConfig.Register(config);
            }
        }

        private static void ConfigureEventBus()
        {
            var eventBusConfig = IoContainer.Resolve<EventBusConfig>();
            eventBusConfig.Register();
        }

        private static void ConfigureUrlRewrite()
        {
            // Both types take int keys. The rewriter has to be initialised here, before the first
            // request reaches Application_BeginRequest.
            var rulesProvider = IoContainer.Resolve<IRewriteRulesProvider<int, int>>();
            var siteResolver = IoContainer.Resolve<ISiteResolver<int>>();
            UrlRewriter.Init(rulesProvider, siteResolver);
        }

        private void HandlePageNotFoundError(HttpContext httpContext, HttpException exception)
        {
            // The error is cleared and any partial output is dropped, so the not-found page
            // replaces it in the same request and the requested URL stays as it is.
            httpContext.ClearError();
            httpContext.Response.Clear();
            httpContext.Response.ContentType = "text/html";
            // The failed URL is matched against the route table again only to recover its culture
            // segment.
            var oldRouteData = RouteTable.Routes.GetRouteData(new HttpContextWrapper(httpContext));

            ISiteProvider siteProvider = DependencyResolver.Current.GetService<ISiteProvider>();
            ISiteCultureProvider siteCultureProvider = DependencyResolver.Current.GetService<ISiteCultureProvider>();
            var defaultCultureAlias = siteCultureProvider.GetSiteDefaultCultureAlias(siteProvider.GetCurrentSiteName());

            var routeData = new RouteData();
            routeData.Values["controller"] = "NotFoundPage";
            routeData.Values["action"] = "Index";
            // Uses the site's default culture alias when the original route data had no culture
            // value.
            routeData.Values["culture"] = oldRouteData.Values["culture"] ?? defaultCultureAlias;
            // siteId, cultureInfoName and cultureInfo use the same keys that SiteCultureHandler
            // writes into route data for normal requests.
            routeData.Values["siteId"] = siteProvider.GetCurrentSiteId();
            routeData.Values["cultureInfoName"] = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            routeData.Values["cultureInfo"] = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The controller comes from the dependency resolver so its dependencies are injected,
            // and it is then run directly with the route data built above.
            var controller = DependencyResolver.Current.GetService<NotFoundPageController>();
            ((IController)controller).Execute(new RequestContext(new HttpContextWrapper(httpContext), routeData));
        }

        private void HandleError(HttpContext httpContext)
        {
            var configurationHelper = new ConfigurationHelper();
            // In development the error is not cleared, so the framework's own error output is
            // shown.
            var isDevelopment = configurationHelper.IsDevelopment();

            if (!isDevelopment)
            {
                httpContext.ClearError();
                httpContext.Response.Clear();
                httpContext.Response.StatusCode = 500;
                // Stops IIS from replacing this body with its own custom error page for the 500
                // status.
                httpContext.Response.TrySkipIisCustomErrors = true;
                var encoding = new System.Text.UTF8Encoding();
                // /Error.html is mapped from the application root and read as UTF-8 on every
                // error, then written to the output as bytes in the same encoding.
                var fileContent = System.IO.File.ReadAllText(Server.MapPath("/Error.html"), encoding);
                var data = encoding.GetBytes(fileContent);
                httpContext.Response.OutputStream.Write(data, 0, data.Length);
                httpContext.Response.OutputStream.Flush();
            }
        }
    }
}
