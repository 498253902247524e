/*
 * Page repository for RobotsTxt, with no members beyond IBasePageRepository.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Dorbebex.General;

namespace RalvaNix.Domain.Abstractions.Dorbebex.Repositories.General
{
    public interface IRobotsTxtRepository : IBasePageRepository<RobotsTxt>
    {
    }
}
