/*
 * Page repository for StoriesItem, with no members beyond IBasePageRepository.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Calrator.Stories;

namespace RalvaNix.Domain.Abstractions.Calrator.Repositories.Stories
{
    public interface IStoriesItemRepository : IBasePageRepository<StoriesItem>
    {
    }
}
