/*
 * In-process event bus. Subscribe only records the handler type with the subscriptions manager.
 * Publish looks up the handler types for the event's exact runtime type, resolves each from the
 * resolution context and runs them one by one, synchronously.
 */
using System;
using Jalvetix.Common;
using Jalvetix.EventBus.Abstactions;

namespace Jalvetix.EventBus.InMemory
{
    public class EventBusInMemory : IEventBus
    {
        private readonly IEventBusSubscriptionsManager subscriptionsManager;
        private readonly IResolutionContext context;

        public EventBusInMemory(IEventBusSubscriptionsManager subscriptionsManager, IResolutionContext context)
        {
            this.subscriptionsManager = subscriptionsManager ?? throw new ArgumentNullException(nameof(subscriptionsManager));
            this.context = context ?? throw new ArgumentNullException(nameof(context));
        }

        public void Publish(IntegrationEvent @event)
        {
            if (@event == null)
            {
                throw new ArgumentNullException(nameof(@event));
            }

            // Closing the interface over the runtime type yields a Handle method that accepts this
            // event, whatever the handler's own class.
            var handle = typeof(IIntegrationEventHandler<>).MakeGenericType(@event.GetType()).GetMethod("Handle");
            foreach (var handlerType in this.subscriptionsManager.GetHandlersForEvent(@event.GetType()))
            {
                // Each handler's Task is blocked on in turn, so an exception stops the remaining
                // handlers and reaches the caller. With no subscribed handlers, nothing runs.
                var handler = this.context.Resolve(handlerType);
                ((System.Threading.Tasks.Task)handle.Invoke(handler, new object[] { @event })).GetAwaiter().GetResult();
            }
        }

        public void Subscribe<TEvent, THandler>()
            where TEvent : IntegrationEvent
            where THandler : IIntegrationEventHandler<TEvent>
        {
            this.subscriptionsManager.AddSubscription<TEvent, THandler>();
        }
    }
}
