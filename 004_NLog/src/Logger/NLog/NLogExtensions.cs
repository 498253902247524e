/*
 * Wires NLog into the dependency container: RegisterNLog adds the logger factory and generic
 * loggers before the container is built, then UseNLog resolves that factory from the built
 * container, attaches NLog and loads its configuration.
 */
using System.Reflection;

using Autofac;

using Jalvetix.Common;

using NLog;
using NLog.Config;
using NLog.Web;

using Microsoft.Extensions.Logging;

using NLog.Extensions.Logging;


namespace Jalvetix.Logger.NLog {
	public static class NLogExtensions {
		public static void RegisterNLog(this IContainerBuilder builder) {
			// Add all NLog assemblies
			ConfigurationItemFactory.Default.RegisterItemsFromAssembly(typeof(NLogHttpModule).GetTypeInfo().Assembly);
			// NLog skips hidden assemblies when finding the caller, so call-site info shows
			// application code instead of these wrappers.
			LogManager.AddHiddenAssembly(typeof(NLogHttpModule).GetTypeInfo().Assembly);
			LogManager.AddHiddenAssembly(typeof(NLogLoggerProvider).GetTypeInfo().Assembly);

			builder.AddSingleton<ILoggerFactory, LoggerFactory>();
			// An open generic, so every ILogger<T> resolves without its own registration.
			builder.AddSingletonGeneric(typeof(ILogger<>), typeof(Logger<>));
		}

		public static void UseNLog(this IContainer container, string configFile) {
			container.Resolve<ILoggerFactory>().AddNLog(new NLogProviderOptions {
				CaptureMessageTemplates = true,
				CaptureMessageProperties = true,
				IncludeScopes = true,
				ParseMessageTemplates = true
			});
			// Replaces NLog's current configuration with the rules and targets from the given
			// file.
			LogManager.LoadConfiguration(configFile);
		}
	}
}
