/*
 * Exposes stories-item pages through the cached page repository base without adding queries of its
 * own.
 */
using AutoMapper;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

using CmsData = CMS.DocumentEngine.Types.RalvaNix.StoriesItem;
using DomainData = RalvaNix.Domain.RalvaNix.Pages.StoriesItem;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    /// <summary>
    /// Kentico repository for <see cref="DomainData"/>.
    /// </summary>
    public class StoriesItemRepository : CachedPageRepository<CmsData, DomainData>, IStoriesItemRepository
    {
        /// <summary>
        /// Gives the base the mapper and the same false flag that the production-facilities
        /// repository passes.
        /// </summary>
        public StoriesItemRepository(IMapper mapper) : base(mapper, false)
        {

        }
    }
}
