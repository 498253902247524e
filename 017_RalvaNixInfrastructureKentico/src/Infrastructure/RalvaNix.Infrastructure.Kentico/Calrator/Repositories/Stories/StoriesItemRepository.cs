/*
 * Gives stories items a repository whose behaviour comes entirely from CachedPageRepository. The
 * only local choice is passing false, along with the mapper, to the base constructor.
 */
using AutoMapper;
using CMS.Core;
using CMS.Helpers;
using CMS.DocumentEngine.Types.Calrator;
using CMS.SiteProvider;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Stories;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Stories;

public class StoriesItemRepository : CachedPageRepository<StoriesItem, Domain.Calrator.Stories.StoriesItem>, IStoriesItemRepository {
    public StoriesItemRepository(IMapper mapper) : base(mapper, false) { }
}
