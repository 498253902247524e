/*
 * Converts NavigationItem pages to and from the domain model. Each direction copies Url and Target
 * by name on top of the shared fields, using MapBaseFields from Kentico and MapTreeNodeBaseFields
 * toward Kentico, and ignores all remaining destination members. Because of those ignores, a new
 * property on either side is silently left unset until both maps gain a ForMember for it.
 */
using AutoMapper;
using CMS.Core;
using CMS.DocumentEngine.Types.Zalrenex;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Headers
{
    public class NavigationItemMappingProfile : Profile
    {
        public NavigationItemMappingProfile()
        {
            CreateMap<NavigationItem, Domain.Zalrenex.Headers.NavigationItem>()
                .MapBaseFields()
                .ForMember(
                    dst => dst.Url,
                    opt => opt.MapFrom(src => src.Url)
                )
                .ForMember(
                    dst => dst.Target,
                    opt => opt.MapFrom(src => src.Target)
                )
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<Domain.Zalrenex.Headers.NavigationItem, NavigationItem>()
                .MapTreeNodeBaseFields()
                .ForMember(
                    dst => dst.Url,
                    opt => opt.MapFrom(src => src.Url)
                )
                .ForMember(
                    dst => dst.Target,
                    opt => opt.MapFrom(src => src.Target)
                )
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
