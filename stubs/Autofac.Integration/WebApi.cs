// Stand-in for Autofac.WebApi2 (Autofac.Integration.WebApi): API controller registration and a resolver that begins a lifetime scope per request.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web.Http.Controllers;
using System.Web.Http.Dependencies;
using Autofac.Builder;
using Autofac.Features.Scanning;

namespace Autofac.Integration.WebApi
{
    public static class RegistrationExtensions
    {
        public static IRegistrationBuilder<object, ScanningActivatorData, DynamicRegistrationStyle> RegisterApiControllers(this ContainerBuilder builder, params Assembly[] controllerAssemblies)
            => builder.RegisterAssemblyTypes(controllerAssemblies)
                .Where(t => typeof(IHttpController).IsAssignableFrom(t) && t.Name.EndsWith("Controller", StringComparison.Ordinal));
    }

    public class AutofacWebApiDependencyResolver : IDependencyResolver
    {
        private readonly ILifetimeScope container;
        private readonly IDependencyScope rootScope;

        public AutofacWebApiDependencyResolver(ILifetimeScope container)
        {
            this.container = container;
            rootScope = new AutofacWebApiDependencyScope(container);
        }

        public object GetService(Type serviceType) => rootScope.GetService(serviceType);

        public IEnumerable<object> GetServices(Type serviceType) => rootScope.GetServices(serviceType);

        /// <summary>
        /// The scope is begun without Autofac's request tag, so InstancePerRequest registrations
        /// find no matching scope, unlike in Autofac.WebApi2.
        /// </summary>
        public IDependencyScope BeginScope() => new AutofacWebApiDependencyScope(container.BeginLifetimeScope());

        public void Dispose() => container.Dispose();
    }

    public class AutofacWebApiDependencyScope : IDependencyScope
    {
        private readonly ILifetimeScope scope;

        public AutofacWebApiDependencyScope(ILifetimeScope scope)
        {
            this.scope = scope;
        }

        public object GetService(Type serviceType) => scope.ResolveOptional(serviceType);

        public IEnumerable<object> GetServices(Type serviceType)
            => (IEnumerable<object>)scope.Resolve(typeof(IEnumerable<>).MakeGenericType(serviceType));

        public void Dispose() => scope.Dispose();
    }
}
