/*
 * Thread-safe map from each event type to the list of handler types subscribed to it; the list is
 * created on the first subscription for that event type.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Jalvetix.EventBus.Abstactions;

namespace Jalvetix.EventBus.InMemory
{
    public class EventBusInMemorySubscriptionsManager : IEventBusSubscriptionsManager
    {
        private readonly ConcurrentDictionary<Type, List<Type>> handlers = new ConcurrentDictionary<Type, List<Type>>();

        public void AddSubscription<TEvent, THandler>()
            where TEvent : IntegrationEvent
            where THandler : IIntegrationEventHandler<TEvent>
        {
            var eventHandlers = this.handlers.GetOrAdd(typeof(TEvent), _ => new List<Type>());
            // A List is not thread-safe, so each one is locked on itself. Subscribing the same
            // handler type twice leaves a single entry.
            lock (eventHandlers)
            {
                if (!eventHandlers.Contains(typeof(THandler)))
                {
                    eventHandlers.Add(typeof(THandler));
                }
            }
        }

        public IEnumerable<Type> GetHandlersForEvent(Type eventType)
        {
            if (!this.handlers.TryGetValue(eventType, out var eventHandlers))
            {
                return Enumerable.Empty<Type>();
            }

            lock (eventHandlers)
            {
                // Returns a copy, so callers can enumerate it while subscriptions change. An event
                // type that was never subscribed gives an empty sequence.
                return eventHandlers.ToList();
            }
        }
    }
}
