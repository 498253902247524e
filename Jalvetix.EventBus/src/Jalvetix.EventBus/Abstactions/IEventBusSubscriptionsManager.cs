/*
 * Records which handler types are subscribed to which event types, and lists the handler types
 * registered for a given event type.
 */
using System;
using System.Collections.Generic;

namespace Jalvetix.EventBus.Abstactions
{
    public interface IEventBusSubscriptionsManager
    {
        void AddSubscription<TEvent, THandler>()
            where TEvent : IntegrationEvent
            where THandler : IIntegrationEventHandler<TEvent>;

        IEnumerable<Type> GetHandlersForEvent(Type eventType);
    }
}
