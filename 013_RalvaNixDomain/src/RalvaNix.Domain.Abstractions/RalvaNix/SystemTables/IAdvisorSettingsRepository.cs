/*
 * Gives AdvisorSettings records the general create, read and delete operations and adds nothing
 * further.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.RalvaNix.SystemTables;

namespace RalvaNix.Domain.Abstractions.RalvaNix.SystemTables
{
    public interface IAdvisorSettingsRepository : IRepository<AdvisorSettings>
    {
    }
}
