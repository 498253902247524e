/*
 * Gives AttentionCard pages the shared page operations and adds no members of its own.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Cards;

namespace RalvaNix.Domain.Abstractions.Repositories.Cards
{
    public interface IAttentionCardRepository : IBasePageRepository<AttentionCard>
    {
    }
}
