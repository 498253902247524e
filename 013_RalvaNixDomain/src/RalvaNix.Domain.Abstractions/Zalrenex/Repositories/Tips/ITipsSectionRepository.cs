/*
 * Gives TipsSection pages the shared page operations and adds no members of its own.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Zalrenex.Tips;

namespace RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Tips
{
    public interface ITipsSectionRepository : IBasePageRepository<TipsSection>
    {
    }
}
