/*
 * Declares the registration surface of a dependency container. Services can be registered as
 * transient, singleton or scoped: by service and implementation type, by a single type, through
 * generic arguments, or through a factory that receives an IResolutionContext. Singletons can also
 * take a ready instance. Separate members register generic service types, and MVC or Web API
 * controllers found in an assembly.
 */
using System;
using System.Reflection;

namespace Jalvetix.Common
{
    public interface IContainerBuilder
    {
        void AddTransient(Type serviceType, Type implementationType);

        /// <summary>
        /// The constraints make it a compile error to pair an implementation that does not derive
        /// from the service type.
        /// </summary>
        void AddTransient<TService, TImplementation>()
            where TService : class
            where TImplementation : class, TService;

        void AddTransient(Type serviceType);

        void AddTransient<TService>() where TService : class;

        void AddTransientGeneric(Type serviceType, Type implementationType);

        void AddTransientGeneric<TService, TImplementation>()
            where TService : class
            where TImplementation : class, TService;

        void AddTransientGeneric(Type serviceType);

        void AddTransientGeneric<TService>()
            where TService : class;

        /// <summary>
        /// The factory gets an IResolutionContext, so it can resolve the object's own dependencies
        /// while building it.
        /// </summary>
        void AddTransient<TService>(Func<IResolutionContext, TService> @delegate)
            where TService : class;
        
        void AddSingleton(Type serviceType, Type implementationType);

        void AddSingleton<TService, TImplementation>()
            where TService : class
            where TImplementation : class, TService;

        void AddSingleton(Type serviceType);

        void AddSingleton<TService>()
            where TService : class;

        /// <summary>
        /// The instance is typed as object, so nothing here checks at compile time that it fits
        /// serviceType, unlike the generic overload below.
        /// </summary>
        void AddSingleton(Type serviceType, object implementationInstance);

        void AddSingleton<TService>(TService implementationInstance)
            where TService : class;

        void AddSingleton<TService>(Func<IResolutionContext, TService> @delegate)
            where TService : class;
        
        void AddScoped(Type serviceType, Type implementationType);

        void AddScoped<TService, TImplementation>()
            where TService : class
            where TImplementation : class, TService;

        void AddScoped(Type serviceType);

        void AddScoped<TService>()
            where TService : class;

        void AddScoped<TService>(Func<IResolutionContext, TService> @delegate)
            where TService : class;

        void RegisterMvcControllers(Assembly assembly);

        void RegisterMvcFilterProvider();

        void RegisterWebApiControllers(Assembly assembly);

        void AddSingletonGeneric(Type serviceType, Type implementationType);
    }
}
