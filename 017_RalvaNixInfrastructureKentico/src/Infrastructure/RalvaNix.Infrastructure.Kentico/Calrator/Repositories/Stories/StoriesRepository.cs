/*
 * Serves Stories pages through CachedPageRepository alone, adding nothing beyond the mapper and
 * the false flag handed to the base constructor.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Domain.Abstractions.Calrator.Repositories.Stories;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Stories;

public class StoriesRepository : CachedPageRepository<global::CMS.DocumentEngine.Types.Calrator.Stories, Domain.Calrator.Stories.Stories>, IStoriesRepository {
    public StoriesRepository(IMapper mapper) : base(mapper, false) { }
}
