/*
 * Gives Stories pages the shared page operations, adding no members.
 */
using RalvaNix.Domain.Abstractions.Repositories;

namespace RalvaNix.Domain.Abstractions.RalvaNix.Pages
{
    public interface IStoriesRepository : IBasePageRepository<Domain.RalvaNix.Pages.Stories>
    {
    }
}
