/*
 * Contract for an event bus: publish an integration event, or subscribe a handler type to an event
 * type.
 */
namespace Jalvetix.EventBus.Abstactions
{
    public interface IEventBus
    {
        void Publish(IntegrationEvent @event);

        void Subscribe<TEvent, THandler>()
            where TEvent : IntegrationEvent
            where THandler : IIntegrationEventHandler<TEvent>;
    }
}
