/*
 * Defines AutoMapper maps in both directions between the CMS FooterSocialLink page type and its
 * domain counterpart. Each map copies the shared base fields plus Url, Target and the icon, and
 * ignores all other members.
 */
using AutoMapper;

using CMS.DocumentEngine.Types.RalvaNix;

using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class FooterSocialLinkMappingProfile : Profile
    {
        public FooterSocialLinkMappingProfile()
        {
            // Icon is the only member whose names differ between the two sides: the page type
            // calls it Icon1. Because of that it needs an explicit MapFrom here and a matching one
            // in the reverse map, and renaming either property means changing both.
            this.CreateMap<FooterSocialLink, global::RalvaNix.Domain.RalvaNix.Pages.FooterSocialLink>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForMember(dst => dst.Icon, opt => opt.MapFrom(src => src.Icon1))
                .ForAllOtherMembers(opt => opt.Ignore());

            this.CreateMap<global::RalvaNix.Domain.RalvaNix.Pages.FooterSocialLink, FooterSocialLink>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForMember(dst => dst.Icon1, opt => opt.MapFrom(src => src.Icon))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
