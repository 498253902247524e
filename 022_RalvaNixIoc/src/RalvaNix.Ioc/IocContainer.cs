/*
 * Keeps one process-wide container, created on the first Initialize call under double-checked
 * locking, and resolves services from it through static methods.
 */
using Jalvetix.Common;
using Autofac;

namespace RalvaNix.Ioc
{
    public class IoContainer
    {
        private static object initializationLock = new object();
        private static IContainer container = null;

        private IoContainer()
        {
        }

        /// <summary>
        /// Only the first call's builderAction and webModule are used. Later calls return the
        /// existing container and ignore their arguments.
        /// </summary>
        public static IContainer Initialize(System.Action<IContainerBuilder> builderAction, IApplicationModule webModule = null)
        {
            if (container == null)
            {
                lock (initializationLock)
                {
                    if (container == null)
                    {
                        container = ContainerComposer.ComposeContainer(builderAction, webModule);
                    }
                }
            }

            return container;
        }

        /// <summary>
        /// Initialize must run first, because the container field stays null until then.
        /// </summary>
        public static T Resolve<T>()
        {
            return container.Resolve<T>();
        }
    }
}
