/*
 * Builds a stories page aggregate from the stories record found by node GUID and culture, together
 * with its child items.
 */
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.RalvaNix.Pages;
using System;
using System.Linq;

namespace RalvaNix.Domain.Services.RalvaNix.Services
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
            {
                // When no stories record exists, callers get null rather than an aggregate with no
                // items.
                return null;
            }

            // Children are scoped by the found record's SiteId and Culture rather than by the
            // culture argument. They are filtered to items whose parent is the record's NodeId and
            // sorted by Order.
            var items = this.storiesItemRepository.GetAll(stories.SiteId, stories.Culture, x => x.NodeParentId == stories.NodeId, x => x.OrderBy(y => y.Order));

            return new StoriesAggregate { Stories = stories, Items = items };
        }
    }
}
