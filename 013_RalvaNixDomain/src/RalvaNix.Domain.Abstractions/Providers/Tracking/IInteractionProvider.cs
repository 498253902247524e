/*
 * Creates an Interaction and returns the result, deletes one by id, or gets one by id.
 */
using RalvaNix.Domain.Tracking;

namespace RalvaNix.Domain.Abstractions.Providers.Tracking
{
    public interface IInteractionProvider
    {
        Interaction CreateInteraction(Interaction interaction);
        void DeleteInteraction(int id);
        Interaction GetInteraction(int id);
    }
}
