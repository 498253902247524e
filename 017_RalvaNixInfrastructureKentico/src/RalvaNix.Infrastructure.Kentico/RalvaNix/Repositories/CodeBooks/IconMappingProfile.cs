/*
 * Maps icon custom-table items to the domain Icon. IconName becomes Name and IconDisplayName
 * becomes DisplayName, and every other destination member is ignored.
 */
using AutoMapper;
using CMS.CustomTables.Types.RalvaNix;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.CodeBooks
{
    public class IconMappingProfile : Profile
    {
        public IconMappingProfile()
        {
            CreateMap<IconItem, Domain.RalvaNix.CodeBooks.Icon>()
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.IconName))
                .ForMember(dst => dst.DisplayName, opt => opt.MapFrom(src => src.IconDisplayName))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
