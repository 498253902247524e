// Stand-in for Autofac.Mvc5 (Autofac.Integration.Mvc): MVC controller, filter-provider and web-type registration, and a resolver with one lifetime scope per HTTP request.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Autofac.Builder;
using Autofac.Features.Scanning;

[assembly: PreApplicationStartMethod(typeof(Autofac.Integration.Mvc.PreApplicationStartCode), "Start")]

namespace Autofac.Integration.Mvc
{
    public static class RegistrationExtensions
    {
        public static IRegistrationBuilder<object, ScanningActivatorData, DynamicRegistrationStyle> RegisterControllers(this ContainerBuilder builder, params Assembly[] controllerAssemblies)
            => builder.RegisterAssemblyTypes(controllerAssemblies)
                .Where(t => typeof(IController).IsAssignableFrom(t) && t.Name.EndsWith("Controller", StringComparison.Ordinal));

        public static void RegisterFilterProvider(this ContainerBuilder builder)
        {
            foreach (var provider in FilterProviders.Providers.OfType<FilterAttributeFilterProvider>().ToList())
                FilterProviders.Providers.Remove(provider);
            builder.RegisterType<AutofacFilterProvider>().As<IFilterProvider>().SingleInstance();
        }
    }

    public class AutofacFilterProvider : FilterAttributeFilterProvider
    {
        public AutofacFilterProvider() : base(false)
        {
        }

        /// <summary>
        /// This stub only property-injects the attribute filters. Autofac's provider also adds
        /// filters registered in the container for controllers and actions.
        /// </summary>
        public override IEnumerable<Filter> GetFilters(ControllerContext controllerContext, ActionDescriptor actionDescriptor)
        {
            var filters = base.GetFilters(controllerContext, actionDescriptor).ToList();
            if (DependencyResolver.Current is AutofacDependencyResolver resolver)
                filters.ForEach(f => resolver.RequestLifetimeScope.InjectProperties(f.Instance));
            return filters;
        }
    }

    public class AutofacWebTypesModule : Module
    {
        /// <summary>
        /// Registers only four web types, made anew on each resolve. Autofac's module registers
        /// many more web abstractions, each per request.
        /// </summary>
        protected override void Load(ContainerBuilder builder)
        {
            builder.Register(c => new HttpContextWrapper(HttpContext.Current)).As<HttpContextBase>();
            builder.Register(c => c.Resolve<HttpContextBase>().Request).As<HttpRequestBase>();
            builder.Register(c => c.Resolve<HttpRequestBase>().RequestContext).As<RequestContext>();
            builder.Register(c => new UrlHelper(c.Resolve<RequestContext>())).As<UrlHelper>();
        }
    }

    public class AutofacDependencyResolver : IDependencyResolver
    {
        private static readonly object ScopeKey = typeof(AutofacDependencyResolver);
        private readonly ILifetimeScope container;

        public AutofacDependencyResolver(ILifetimeScope container)
        {
            this.container = container;
        }

        internal ILifetimeScope RequestLifetimeScope
        {
            get
            {
                var context = HttpContext.Current;
                // Without an HttpContext this stub falls back to the root container, where Autofac
                // throws. Its request scope is also begun untagged, so InstancePerRequest
                // registrations find no matching scope here.
                if (context == null)
                    return container;
                if (!(context.Items[ScopeKey] is ILifetimeScope scope))
                    context.Items[ScopeKey] = scope = container.BeginLifetimeScope();
                return scope;
            }
        }

        public object GetService(Type serviceType) => RequestLifetimeScope.ResolveOptional(serviceType);

        public IEnumerable<object> GetServices(Type serviceType)
            => (IEnumerable<object>)RequestLifetimeScope.Resolve(typeof(IEnumerable<>).MakeGenericType(serviceType));

        internal static void EndRequest(HttpContext context)
        {
            (context.Items[ScopeKey] as IDisposable)?.Dispose();
            context.Items.Remove(ScopeKey);
        }
    }

    public class RequestLifetimeHttpModule : IHttpModule
    {
        public void Init(HttpApplication application)
            => application.EndRequest += (sender, e) => AutofacDependencyResolver.EndRequest(((HttpApplication)sender).Context);

        public void Dispose()
        {
        }
    }

    public static class PreApplicationStartCode
    {
        public static void Start()
            => Type.GetType("Microsoft.Web.Infrastructure.DynamicModuleHelper.DynamicModuleUtility, Microsoft.Web.Infrastructure, Version=1.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35", true)
                .GetMethod("RegisterModule").Invoke(null, new object[] { typeof(RequestLifetimeHttpModule) });
    }
}
