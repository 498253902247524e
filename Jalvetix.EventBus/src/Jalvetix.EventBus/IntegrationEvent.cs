/*
 * Empty base class that every event published on the bus, or handled by a subscriber, must derive
 * from.
 */
namespace Jalvetix.EventBus
{
    public class IntegrationEvent
    {
    }
}
