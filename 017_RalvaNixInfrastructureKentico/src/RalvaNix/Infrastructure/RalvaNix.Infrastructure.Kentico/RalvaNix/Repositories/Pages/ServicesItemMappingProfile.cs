/*
 * Defines the two-way AutoMapper maps between the Kentico ServicesItem page and the domain
 * ServicesItem. Both directions begin with a shared helper and then copy the same seven members by
 * name, and anything not listed is ignored. A property added to either type stays at its default
 * until a matching ForMember line is added to both maps.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.Helpers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class ServicesItemMappingProfile : Profile
    {
        public ServicesItemMappingProfile()
        {
            // In the read direction, Text is the only member that is transformed; the other six
            // are copied as stored.
            MappingExtensions.MapBaseFields(CreateMap<ServicesItem, Domain.RalvaNix.Pages.ServicesItem>())
                .ForMember(dst => dst.ShowTitle,
                    opt => opt.MapFrom(src => src.ShowTitle))
                .ForMember(dst => dst.Text,
                    opt => opt.ResolveUsing(src => HTMLHelper.ResolveUrls(src.Text, null, true)))
                .ForMember(dst => dst.HideWatermark,
                    opt => opt.MapFrom(src => src.HideWatermark))
                .ForMember(dst => dst.LinkTitle,
                    opt => opt.MapFrom(src => src.LinkTitle))
                .ForMember(dst => dst.LinkUrl,
                    opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget,
                    opt => opt.MapFrom(src => src.LinkTarget))
                .ForMember(dst => dst.Image,
                    opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The write direction lists the same members, so the two maps match except for URL
            // resolution.
            MappingExtensions.MapTreeNodeBaseFields(CreateMap<Domain.RalvaNix.Pages.ServicesItem, ServicesItem>())
                .ForMember(dst => dst.ShowTitle,
                    opt => opt.MapFrom(src => src.ShowTitle))
                .ForMember(dst => dst.Text,
                    opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.HideWatermark,
                    opt => opt.MapFrom(src => src.HideWatermark))
                .ForMember(dst => dst.LinkTitle,
                    opt => opt.MapFrom(src => src.LinkTitle))
                .ForMember(dst => dst.LinkUrl,
                    opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget,
                    opt => opt.MapFrom(src => src.LinkTarget))
                .ForMember(dst => dst.Image,
                    opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
