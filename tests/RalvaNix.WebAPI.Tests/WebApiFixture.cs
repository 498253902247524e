/*
 * Starts the site's Web API once for the "WebApi" test collection. It initializes the CMS, builds
 * the container with logging, controllers, an in-memory event bus and an HTTP client, and makes
 * that container the Web API dependency resolver. The bus subscriptions, the API's own
 * registration, the page route and EnsureInitialized then run in that order, so a test's first
 * request meets a fully configured pipeline.
 */
using System.Net.Http.Formatting;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;
using Autofac;
using Autofac.Integration.WebApi;
using CMS.DataEngine;
using Jalvetix.EventBus.Abstactions;
using Jalvetix.EventBus.InMemory;
using Jalvetix.HttpClient;
using Jalvetix.Logger.NLog;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Services.Forms;
using RalvaNix.Ioc;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalvaNix.WebAPI.Tests
{
    // The site's start of the Web API part: the container as the site's dependency resolver configuration composes it, then
    // WebApiConfig, then a route of the shape the site's MVC routes have (the API builds page URLs on them).
    public class WebApiFixture : ApiFixture
    {
        protected override void Start()
        {
            CMSApplication.Init();
            var config = GlobalConfiguration.Configuration;
            var container = IoContainer.Initialize(builder =>
            {
                builder.RegisterNLog();
                builder.RegisterMvcControllers(typeof(WebApiConfig).Assembly);
                builder.RegisterWebApiControllers(typeof(WebApiConfig).Assembly);
                // Both are singletons, so the subscriptions made below on the resolved bus are the
                // ones every later resolution of IEventBus sees.
                builder.AddSingleton<IEventBusSubscriptionsManager, EventBusInMemorySubscriptionsManager>();
                builder.AddSingleton<IEventBus>(c => new EventBusInMemory(c.Resolve<IEventBusSubscriptionsManager>(), c));
                // Transient: each resolution builds a new client and reads the
                // HttpClientRetryCount setting through SiteFacade at that moment. JSON is
                // camel-cased and null values are left out.
                builder.AddTransient<IHttpClient>(c => new Jalvetix.HttpClient.HttpClient(
                    c.Resolve<ILogger<Jalvetix.HttpClient.HttpClient>>(),
                    new JsonMediaTypeFormatter { SerializerSettings = new JsonSerializerSettings { ContractResolver = new CamelCasePropertyNamesContractResolver(), NullValueHandling = NullValueHandling.Ignore } },
                    new HttpClientSettings { RetryCount = c.Resolve<SiteFacade>().GetSettingsKey<int>("HttpClientRetryCount") }));
            });
            config.DependencyResolver = new AutofacWebApiDependencyResolver(container);
            // The bus is resolved from the container directly, so it is the same singleton
            // instance the resolver hands out.
            var eventBus = container.Resolve<IEventBus>();
            eventBus.Subscribe<FormItemCreatedEvent<Domain.Zalrenex.Forms.ContactFormItem>, FormItemCreatedEventHandler<Domain.Zalrenex.Forms.ContactFormItem>>();
            eventBus.Subscribe<FormItemCreatedEvent<Domain.Zalrenex.Forms.NewsletterFormItem>, FormItemCreatedEventHandler<Domain.Zalrenex.Forms.NewsletterFormItem>>();
            eventBus.Subscribe<FormItemCreatedEvent<GeneralFormItem>, FormItemCreatedEventHandler<GeneralFormItem>>();
            WebApiConfig.Register();
            // id is optional, so a three-segment URL of the form /{culture}/{controller}/{action}
            // also fits this route.
            RouteTable.Routes.MapRoute("Default", "{culture}/{controller}/{action}/{id}", new { id = UrlParameter.Optional });
            // Runs the configuration's one-time initialization after every registration above, so
            // all of them are in place before the first request.
            config.EnsureInitialized();
        }
    }

    /// <summary>
    /// Binds WebApiFixture to the "WebApi" collection: xUnit creates it once and gives the same
    /// instance to each test class marked with that collection.
    /// </summary>
    [CollectionDefinition("WebApi")]
    public class WebApiCollection : ICollectionFixture<WebApiFixture>
    {
    }
}
