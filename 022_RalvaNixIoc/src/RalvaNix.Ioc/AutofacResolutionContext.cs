/*
 * Wraps an Autofac component context so that callers can resolve services through
 * IResolutionContext, passing each request straight to the wrapped context.
 */
using Jalvetix.Common;
using Autofac;
using System;

namespace RalvaNix.Ioc
{
    public class AutofacResolutionContext : IResolutionContext
    {
        /// <summary>
        /// Set once in the constructor and used by both Resolve overloads.
        /// </summary>
        private IComponentContext context;

        public AutofacResolutionContext(IComponentContext context)
        {
            this.context = context;
        }

        public TService Resolve<TService>()
        {
            return context.Resolve<TService>();
        }

        public object Resolve(Type serviceType)
        {
            return context.Resolve(serviceType);
        }
    }
}
