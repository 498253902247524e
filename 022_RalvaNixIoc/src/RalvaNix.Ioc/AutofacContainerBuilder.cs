/*
 * Adapts an Autofac ContainerBuilder to the IContainerBuilder registration interface, so callers
 * register services without referencing Autofac directly. Every Add and Register call appends to
 * the one builder held in the field, and Build turns everything registered so far into the
 * container, so all registrations must come first. Scoped maps to InstancePerLifetimeScope,
 * singleton to SingleInstance, and transient to Autofac's default of a new instance per resolve.
 * Factory overloads wrap the Autofac context in AutofacResolutionContext before calling the
 * caller's delegate. The controller methods add the ASP.NET MVC and Web API integrations.
 */
using Jalvetix.Common;
using Autofac;
using Autofac.Builder;
using Autofac.Integration.Mvc;
using Autofac.Integration.WebApi;
using System;
using System.Reflection;

namespace RalvaNix.Ioc
{
    public class AutofacContainerBuilder : IContainerBuilder
    {
        private readonly ContainerBuilder containerBuilder;

        #region Ctors

        public AutofacContainerBuilder()
        {
            this.containerBuilder = new ContainerBuilder();
        }

        #endregion

        #region Scoped

        public void AddScoped(Type serviceType, Type implementationType)
        {
            containerBuilder.RegisterType(implementationType).As(serviceType).InstancePerLifetimeScope();
        }

        public void AddScoped(Type serviceType)
        {
            containerBuilder.RegisterType(serviceType).InstancePerLifetimeScope();
        }

        public void AddScoped<TService>() where TService : class
        {
            containerBuilder.RegisterType<TService>().InstancePerLifetimeScope();
        }

        /// <summary>
        /// Explicit interface implementation, so this overload is only callable through an
        /// IContainerBuilder reference; its type constraints come from the interface.
        /// </summary>
        void IContainerBuilder.AddScoped<TService, TImplementation>()
        {
            containerBuilder.RegisterType<TImplementation>().As<TService>().InstancePerLifetimeScope();
        }

        public void AddScoped<TService>(Func<IResolutionContext, TService> @delegate) where TService : class
        {
            // The delegate receives the Autofac context `c` handed to this lambda, so `ctx` should
            // only be used while the call is running.
            containerBuilder.Register(c =>
            {
                var ctx = new AutofacResolutionContext(c);
                return @delegate(ctx);
            }).InstancePerLifetimeScope();
        }

        #endregion

        #region Singleton

        public void AddSingleton(Type serviceType, Type implementationType)
        {
            containerBuilder.RegisterType(implementationType).As(serviceType).SingleInstance();
        }

        public void AddSingleton(Type serviceType)
        {
            containerBuilder.RegisterType(serviceType).SingleInstance();
        }

        public void AddSingleton<TService>() where TService : class
        {
            containerBuilder.RegisterType<TService>().SingleInstance();
        }

        public void AddSingleton(Type serviceType, Object implementationInstance)
        {
            // Exposes the supplied object as serviceType, so resolving serviceType returns this
            // same instance every time.
            containerBuilder.RegisterInstance(implementationInstance).As(serviceType).SingleInstance();
        }

        public void AddSingleton<TService>(TService implementationInstance) where TService : class
        {
            containerBuilder.RegisterInstance(implementationInstance).SingleInstance();
        }

        public void AddSingletonGeneric(Type serviceType, Type implementationType)
        {
            // RegisterGeneric takes open generic types, for example an implementation `Repo<>`
            // exposed as service `IRepo<>`; each closed form such as `IRepo<int>` then gets its
            // own single instance.
            containerBuilder.RegisterGeneric(implementationType).As(serviceType).SingleInstance();
        }

        /// <summary>
        /// Explicit interface implementation, so this overload is only callable through an
        /// IContainerBuilder reference.
        /// </summary>
        void IContainerBuilder.AddSingleton<TService, TImplementation>()
        {
            containerBuilder.RegisterType<TImplementation>().As<TService>().SingleInstance();
        }

        public void AddSingleton<TService>(Func<IResolutionContext, TService> @delegate) where TService : class
        {
            containerBuilder.Register(c =>
            {
                // `c` is only valid during this resolve, while a singleton factory may keep `ctx`
                // for as long as the instance lives. Resolving IComponentContext from `c` gives a
                // context that can still be used after the resolve returns.
                var ctx = new AutofacResolutionContext(c.Resolve<IComponentContext>());
                return @delegate(ctx);
            }).SingleInstance();
        }


        #endregion

        #region Transient

        public void AddTransient(Type serviceType, Type implementationType)
        {
            // No lifetime call, so Autofac's default applies: every resolve or injection builds a
            // new implementationType.
            containerBuilder.RegisterType(implementationType).As(serviceType);
        }

        public void AddTransient(Type serviceType)
        {
            containerBuilder.RegisterType(serviceType);
        }

        public void AddTransient<TService>() where TService : class
        {
            containerBuilder.RegisterType<TService>();
        }

        public void AddTransient<TService, TImplementation>() where TImplementation : class, TService where TService : class
        {
            containerBuilder.RegisterType<TImplementation>().As<TService>();
        }

        public void AddTransient<TService>(Func<IResolutionContext, TService> @delegate) where TService : class
        {
            containerBuilder.Register(c =>
            {
                var ctx = new AutofacResolutionContext(c);
                return @delegate(ctx);
            });
        }

        #endregion

        #region Transient generic interface binding

        public void AddTransientGeneric(Type serviceType, Type implementationType)
        {
            containerBuilder.RegisterGeneric(implementationType).As(serviceType);
        }

        public void AddTransientGeneric<TService, TImplementation>()
            where TService : class
            where TImplementation : class, TService
        {
            // This uses RegisterType rather than RegisterGeneric, so both type arguments are
            // closed types and it registers the same way as AddTransient<TService,
            // TImplementation>.
            containerBuilder.RegisterType<TImplementation>().As<TService>();
        }

        public void AddTransientGeneric(Type serviceType)
        {
            // serviceType must be an open generic definition; each closed form is exposed as
            // itself.
            containerBuilder.RegisterGeneric(serviceType);
        }

        public void AddTransientGeneric<TService>() where TService : class
        {
            containerBuilder.RegisterType<TService>();
        }

        #endregion

        public IContainer Build()
        {
            return containerBuilder.Build();
        }

        #region Controllers

        public void RegisterMvcControllers(Assembly assembly)
        {
            containerBuilder.RegisterControllers(assembly);
            // AutofacWebTypesModule makes the web abstractions of the current request, such as
            // HttpContextBase, injectable into controllers.
            containerBuilder.RegisterModule<AutofacWebTypesModule>();
        }

        public void RegisterMvcFilterProvider()
        {
            // Lets Autofac inject properties into MVC filter attributes.
            containerBuilder.RegisterFilterProvider();
        }

        public void RegisterWebApiControllers(Assembly assembly)
        {
            containerBuilder.RegisterApiControllers(assembly);
        }

        #endregion
    }
}
