/*
 * Gives FootNote pages the shared page operations and adds no members of its own.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Zalrenex.FootNotes;

namespace RalvaNix.Domain.Abstractions.Zalrenex.Repositories.FootNotes
{
    public interface IFootNoteRepository : IBasePageRepository<FootNote>
    {
    }
}
