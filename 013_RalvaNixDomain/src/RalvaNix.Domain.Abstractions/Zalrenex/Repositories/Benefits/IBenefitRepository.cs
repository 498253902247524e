/*
 * Gives Benefit pages the shared page operations and adds no members of its own.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Zalrenex.Benefits;

namespace RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Benefits
{
    public interface IBenefitRepository : IBasePageRepository<Benefit>
    {
    }
}
