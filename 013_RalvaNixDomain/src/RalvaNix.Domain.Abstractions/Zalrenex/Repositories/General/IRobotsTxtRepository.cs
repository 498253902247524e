/*
 * Gives the RobotsTxt type from the Zalrenex general namespace the shared page operations.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Zalrenex.General;

namespace RalvaNix.Domain.Abstractions.Zalrenex.Repositories.General
{
    public interface IRobotsTxtRepository : IBasePageRepository<RobotsTxt>
    {
    }
}
