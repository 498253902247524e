/*
 * Same pattern for tag-to-category links: ITagHasCategoryRepository comes from CachedRepository
 * over TagHasCategoryInfo and TagHasCategory, given the IMapper and false.
 */
using Jalvetix;
using AutoMapper;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.SystemTables.TagCategories;
using RalvaNix.Domain.Zalrenex.SystemTables;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.SystemTables.TagCategories
{
    public class TagHasCategoryRepository : CachedRepository<TagHasCategoryInfo, TagHasCategory>, ITagHasCategoryRepository
    {
        public TagHasCategoryRepository(IMapper mapper) : base(mapper, false)
        { }
    }
}
