/*
 * Maps the Kentico NavigationItem page type to its domain model and back, copying the shared base
 * fields plus Url and Target and ignoring every other destination member.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Infrastructure.Kentico.Repositories;
using NavigationItemDomainModel = RalvaNix.Domain.Calrator.Headers.NavigationItem;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Headers
{
    public class NavigationItemMappingProfile : Profile
    {
        public NavigationItemMappingProfile()
        {
            // ForAllOtherMembers must stay last, since it ignores only members not already
            // configured, leaving unlisted domain properties at their defaults.
            CreateMap<NavigationItem, NavigationItemDomainModel>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Writing back uses MapTreeNodeBaseFields, so a new field needs a ForMember here as
            // well.
            CreateMap<NavigationItemDomainModel, NavigationItem>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
