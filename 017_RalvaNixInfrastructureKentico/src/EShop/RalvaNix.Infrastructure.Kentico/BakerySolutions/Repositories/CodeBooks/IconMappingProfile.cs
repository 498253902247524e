/*
 * AutoMapper profile that turns an IconItem row into the domain Icon. It copies IconName to Name
 * and IconDisplayName to DisplayName.
 */
using AutoMapper;
using CMS.CustomTables.Types.BakerySolutions;
using RalvaNix.Domain.BakerySolutions.CodeBooks;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.CodeBooks
{
    public class IconMappingProfile : Profile
    {
        public IconMappingProfile()
        {
            // Every other Icon member is ignored and keeps its default value.
            CreateMap<IconItem, Icon>()
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.IconName))
                .ForMember(dst => dst.DisplayName, opt => opt.MapFrom(src => src.IconDisplayName))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
