/*
 * Handler for one integration event type; Handle returns a Task.
 */
using System.Threading.Tasks;

namespace Jalvetix.EventBus.Abstactions
{
    public interface IIntegrationEventHandler<in TEvent> where TEvent : IntegrationEvent
    {
        Task Handle(TEvent @event);
    }
}
