/*
 * Loads a stories node by its GUID and culture, then returns it together with its child items
 * ordered by NodeOrder, or null when the node is not found.
 */
using System;
using System.Linq;
using System.Web;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Stories;
using RalvaNix.Domain.Calrator.Pages;

namespace RalvaNix.Domain.Services.Calrator.Services
{
    public class StoriesService
    {
        private readonly IStoriesRepository storiesRepository;
        private readonly IStoriesItemRepository storiesItemRepository;

        public StoriesService(IStoriesRepository storiesRepository, IStoriesItemRepository storiesItemRepository)
        {
            this.storiesRepository = storiesRepository;
            this.storiesItemRepository = storiesItemRepository;
        }

        public StoriesAggregate GetStoriesByNodeGuid(string culture, Guid nodeGuid)
        {
            var stories = this.storiesRepository.Get(nodeGuid, culture);
            if (stories == null)
                return null;

            // Items are queried with the site and culture stored on the loaded stories record
            // rather than values from the caller, and are filtered to children of its NodeId.
            return new StoriesAggregate
            {
                Stories = stories,
                Items = this.storiesItemRepository.GetAll(stories.SiteId, stories.Culture, x => x.NodeParentId == stories.NodeId, x => x.OrderBy(y => y.NodeOrder))
            };
        }
    }
}
