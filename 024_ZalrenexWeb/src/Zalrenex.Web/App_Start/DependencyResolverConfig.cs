/*
 * Builds the application's dependency container and hands it to both MVC and Web API. Register
 * runs the registration helpers inside IoContainer.Initialize, then loads logging settings from
 * NLog.config and installs Autofac resolvers for both frameworks. The event bus and its
 * subscriptions manager are registered as shared singletons. An HTTP client is registered as
 * transient and is assembled from site settings each time it is resolved.
 */
using Jalvetix.Common;
using Jalvetix.EventBus.Abstactions;
using Jalvetix.EventBus.InMemory;
using Jalvetix.HttpClient;
using Jalvetix.Logger.NLog;
using Autofac;
using Autofac.Integration.Mvc;
using Autofac.Integration.WebApi;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Ioc;
using RalvaNix.WebAPI;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Net.Http.Formatting;
using System.Web.Http;
using System.Web.Mvc;

namespace Zalrenex.Web.App_Start
{
    public class DependencyResolverConfig
    {
        public void Register()
        {
            var httpConfiguration = GlobalConfiguration.Configuration;
            var container = IoContainer.Initialize(builder =>
            {
                builder.RegisterNLog();
                RegisterConfig(builder);
                RegisterControllers(builder, httpConfiguration);
                RegisterEventBus(builder);
                RegisterHttpClient(builder);
            });

            // Runs on the built container and reads NLog.config from the application's base
            // directory rather than the process working directory.
            container.UseNLog(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "NLog.config"));
            ConfigureDependencyResolvers(httpConfiguration, container);
        }

        private void RegisterConfig(IContainerBuilder builder)
        {
            builder.AddTransient<RouteConfig>();
            builder.AddTransient<EventBusConfig>();
        }

        private void RegisterControllers(IContainerBuilder builder, HttpConfiguration config)
        {
            // Finds MVC controllers in the assembly holding MvcApplication; the filter provider
            // lets MVC action filters receive injected dependencies.
            builder.RegisterMvcControllers(typeof(MvcApplication).Assembly);
            builder.RegisterMvcFilterProvider();

            // Web API controllers are registered separately because Web API uses its own
            // controller types, found here in WebApiConfig's assembly.
            builder.RegisterWebApiControllers(typeof(WebApiConfig).Assembly);
        }

        private void RegisterEventBus(IContainerBuilder builder)
        {
            builder.AddSingleton<IEventBusSubscriptionsManager, EventBusInMemorySubscriptionsManager>();
            // The bus gets the shared subscriptions manager and the component context c, so
            // publishers and subscribers work against one subscription list.
            builder.AddSingleton<IEventBus>(c =>
            {
                var subscriptionsManager = c.Resolve<IEventBusSubscriptionsManager>();
                var eventBus = new EventBusInMemory(subscriptionsManager, c);

                return eventBus;
            });
        }

        private void RegisterHttpClient(IContainerBuilder builder)
        {
            // Being transient, every resolve builds a new client and reads HttpClientRetryCount
            // again through SiteFacade.
            builder.AddTransient<IHttpClient>(c =>
            {
                var logger = c.Resolve<Microsoft.Extensions.Logging.ILogger<Jalvetix.HttpClient.HttpClient>>();
                var facade = c.Resolve<SiteFacade>();

                var httpSettings = new HttpClientSettings
                {
                    RetryCount = facade.GetSettingsKey<int>("HttpClientRetryCount")
                };

                // Bodies become indented camelCase JSON with null properties dropped; for example,
                // an object with Id = 5 and Name = null is written with only "id": 5.
                var customMediaTypeFormater = new JsonMediaTypeFormatter()
                {
                    SerializerSettings = new JsonSerializerSettings()
                    {
                        Formatting = Newtonsoft.Json.Formatting.Indented,
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                        NullValueHandling = NullValueHandling.Ignore
                    }
                };

                var httpClient = new Jalvetix.HttpClient.HttpClient(logger, customMediaTypeFormater, httpSettings);
                
                return httpClient;
            });
        }

        /// <summary>
        /// MVC and Web API each keep their own resolver; setting only one would leave the other
        /// framework unable to inject into its controllers.
        /// </summary>
        private static void ConfigureDependencyResolvers(HttpConfiguration config, IContainer container)
        {
            DependencyResolver.SetResolver(new AutofacDependencyResolver(container));
            config.DependencyResolver = new AutofacWebApiDependencyResolver(container);
        }
    }
}
