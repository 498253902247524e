/*
 * Gives TagHasCategory records the general create, read and delete operations and adds nothing
 * further.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Zalrenex.SystemTables;

namespace RalvaNix.Domain.Abstractions.Zalrenex.Repositories.SystemTables.TagCategories
{
    public interface ITagHasCategoryRepository : IRepository<TagHasCategory>
    {
    }
}
