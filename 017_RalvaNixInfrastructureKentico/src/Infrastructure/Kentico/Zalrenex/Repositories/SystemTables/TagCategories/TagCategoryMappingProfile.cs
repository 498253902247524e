/*
 * Registers AutoMapper conversions from the tag category info object and the tag-to-category link
 * info object to their domain types, copying same-named properties.
 */
using Jalvetix;
using AutoMapper;
using RalvaNix.Domain.Zalrenex.SystemTables;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.SystemTables.TagCategories
{
    public class TagCategoryMappingProfile : Profile
    {
        public TagCategoryMappingProfile()
        {
            // Only these four properties are copied; every other TagCategory member is ignored, so
            // a property added to the domain type keeps its default until it is listed here.
            CreateMap<TagCategoryInfo, TagCategory>()
                .ForMember(dst => dst.TagCategoryID, opt => opt.MapFrom(src => src.TagCategoryID))
                .ForMember(dst => dst.TagCategoryDisplayName, opt => opt.MapFrom(src => src.TagCategoryDisplayName))
                .ForMember(dst => dst.TagCategoryName, opt => opt.MapFrom(src => src.TagCategoryName))
                .ForMember(dst => dst.TagCategorySiteID, opt => opt.MapFrom(src => src.TagCategorySiteID))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The link map copies just the tag and category IDs.
            CreateMap<TagHasCategoryInfo, TagHasCategory>()
                .ForMember(dst => dst.TagCategoryID, opt => opt.MapFrom(src => src.TagCategoryID))
                .ForMember(dst => dst.TagID, opt => opt.MapFrom(src => src.TagID))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
