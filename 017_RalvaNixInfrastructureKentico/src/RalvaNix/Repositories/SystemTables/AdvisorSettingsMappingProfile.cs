/*
 * Defines an AutoMapper map in each direction between AdvisorSettingsInfo and the AdvisorSettings
 * domain type. Each map copies five fields whose names differ only by the AdvisorSettings prefix.
 */
using AutoMapper;
using RalvaNix.Domain.RalvaNix.SystemTables;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.SystemTables
{
    public class AdvisorSettingsMappingProfile : Profile
    {
        public AdvisorSettingsMappingProfile()
        {
            // ForAllOtherMembers(Ignore) stops the map from setting any other AdvisorSettings
            // member. A member added later stays unmapped until a ForMember line is written for
            // it.
            CreateMap<AdvisorSettingsInfo, AdvisorSettings>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.AdvisorSettingsID))
                .ForMember(dst => dst.Guid, opt => opt.MapFrom(src => src.AdvisorSettingsGuid))
                .ForMember(dst => dst.LastModified, opt => opt.MapFrom(src => src.AdvisorSettingsLastModified))
                .ForMember(dst => dst.Json, opt => opt.MapFrom(src => src.AdvisorSettingsJson))
                .ForMember(dst => dst.Culture, opt => opt.MapFrom(src => src.AdvisorSettingsCulture))
                .ForAllOtherMembers(opt => opt.Ignore())
                ;

            // Mirrors the map above field for field, so Id, Guid, LastModified, Json and Culture
            // survive a round trip. The map does not set any other AdvisorSettingsInfo member.
            CreateMap<AdvisorSettings, AdvisorSettingsInfo>()
                .ForMember(dst => dst.AdvisorSettingsID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.AdvisorSettingsGuid, opt => opt.MapFrom(src => src.Guid))
                .ForMember(dst => dst.AdvisorSettingsLastModified, opt => opt.MapFrom(src => src.LastModified))
                .ForMember(dst => dst.AdvisorSettingsJson, opt => opt.MapFrom(src => src.Json))
                .ForMember(dst => dst.AdvisorSettingsCulture, opt => opt.MapFrom(src => src.Culture))
                .ForAllOtherMembers(opt => opt.Ignore())
                ;
        }
    }
}
