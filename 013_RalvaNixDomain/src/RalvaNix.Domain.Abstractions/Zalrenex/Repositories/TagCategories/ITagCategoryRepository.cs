/*
 * Gives TagCategory records the general create, read and delete operations and adds nothing
 * further.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Zalrenex.SystemTables;

namespace RalvaNix.Domain.Abstractions.Zalrenex.Repositories.TagCategories
{
    public interface ITagCategoryRepository : IRepository<TagCategory>
    {
    }
}
