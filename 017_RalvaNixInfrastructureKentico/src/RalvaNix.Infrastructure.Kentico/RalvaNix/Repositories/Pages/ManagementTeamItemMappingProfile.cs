/*
 * Configures two-way AutoMapper mappings between the CMS ManagementTeamItem page type and its
 * domain counterpart, copying link title, URL, target and image in both directions on top of the
 * shared base fields.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class ManagementTeamItemMappingProfile : Profile
    {
        public ManagementTeamItemMappingProfile()
        {
            // Reading a page: any destination member not named here is ignored, so additions to
            // the domain class need an explicit ForMember line.
            CreateMap<ManagementTeamItem, Domain.RalvaNix.Pages.ManagementTeamItem>()
                .MapBaseFields()
                .ForMember(dst => dst.LinkTitle, opt => opt.MapFrom(src => src.LinkTitle))
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget, opt => opt.MapFrom(src => src.LinkTarget))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Writing back to a page uses MapTreeNodeBaseFields rather than MapBaseFields for the
            // shared fields.
            CreateMap<Domain.RalvaNix.Pages.ManagementTeamItem, ManagementTeamItem>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.LinkTitle, opt => opt.MapFrom(src => src.LinkTitle))
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget, opt => opt.MapFrom(src => src.LinkTarget))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
