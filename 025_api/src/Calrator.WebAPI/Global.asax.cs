/*
 * Starts the application in a fixed order. The CMS is initialized first. Then an IoC container is
 * built with logging, this assembly's controllers, an in-memory event bus and WebApiModule, and it
 * is given to Web API. A form-created handler is subscribed on the bus. Swagger and routes are
 * registered last, before the configuration is finalized.
 */
using System.Web;
using System.Web.Http;
using Autofac.Integration.WebApi;
using CMS.DataEngine;
using Jalvetix.EventBus.Abstactions;
using Jalvetix.EventBus.InMemory;
using Jalvetix.Logger.NLog;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Services.Forms;
using RalvaNix.Ioc;

namespace Calrator.WebAPI
{
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            CMSApplication.Init();

            var config = GlobalConfiguration.Configuration;
            var container = IoContainer.Initialize(builder =>
            {
                builder.RegisterNLog();
                builder.RegisterMvcControllers(typeof(WebApiConfig).Assembly);
                builder.RegisterWebApiControllers(typeof(WebApiConfig).Assembly);
                builder.AddSingleton<IEventBusSubscriptionsManager, EventBusInMemorySubscriptionsManager>();
                // The lambda's context becomes the bus's resolution context, which Publish later
                // uses to create handler instances by type.
                builder.AddSingleton<IEventBus>(c => new EventBusInMemory(c.Resolve<IEventBusSubscriptionsManager>(), c));
            }, new WebApiModule());

            config.DependencyResolver = new AutofacWebApiDependencyResolver(container);
            // Resolves the bus from the built container, so it has to come after
            // IoContainer.Initialize.
            IoContainer.Resolve<IEventBus>().Subscribe<FormItemCreatedEvent<GeneralFormItem>, FormItemCreatedEventHandler<GeneralFormItem>>();

            SwaggerConfig.Register(config);
            WebApiConfig.Register();
            config.EnsureInitialized();
        }
    }
}
