/*
 * Exposes ITagCategoryRepository entirely through CachedRepository over TagCategoryInfo and
 * TagCategory, adding no members. The injected IMapper and the flag false go straight to the base
 * constructor.
 */
using Jalvetix;
using AutoMapper;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.SystemTables.TagCategories;
using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.TagCategories;
using RalvaNix.Domain.Abstractions.Repositories.ForumPosts;
using RalvaNix.Domain.Zalrenex.SystemTables;
using RalvaNix.Infrastructure.Kentico.Repositories;
namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.SystemTables.TagCategories
{
    public class TagCategoryRepository : CachedRepository<TagCategoryInfo, TagCategory>, ITagCategoryRepository
    {
        public TagCategoryRepository(IMapper mapper) : base(mapper, false)
        {}
    }
}
