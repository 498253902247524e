/*
 * Gives RobotsTxt pages the shared page operations and adds no members of its own.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Abstractions.RalvaNix.Pages
{
    public interface IRobotsTxtRepository : IBasePageRepository<RobotsTxt>
    {
    }
}
