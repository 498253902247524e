/*
 * Page repository for the Stories type, named by its qualified name because Stories is also a
 * namespace segment here.
 */
using RalvaNix.Domain.Abstractions.Repositories;

namespace RalvaNix.Domain.Abstractions.Calrator.Repositories.Stories
{
    public interface IStoriesRepository : IBasePageRepository<Domain.Calrator.Stories.Stories>
    {
    }
}
