/*
 * Configures two-way AutoMapper maps between the ValuesItem page type and the domain ValuesItem,
 * copying base fields, TitleTheme, Text, Image and HideWatermark and ignoring every other member.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.Helpers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
	public class ValuesItemMappingProfile : Profile
    {
        public ValuesItemMappingProfile()
        {
            // On read, Text passes through HTMLHelper.ResolveUrls, so tilde-relative links in the
            // stored HTML become application-rooted paths before reaching the domain; the other
            // fields copy straight across.
            CreateMap<ValuesItem, Domain.RalvaNix.Pages.ValuesItem>()
                .MapBaseFields()
                .ForMember(dst => dst.TitleTheme, opt => opt.MapFrom(src => src.TitleTheme))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => HTMLHelper.ResolveUrls(src.Text, null, true)))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.HideWatermark, opt => opt.MapFrom(src => src.HideWatermark))
                .ForAllOtherMembers(opt => opt.Ignore());

            // On write, Text is copied as given with no reverse of that URL resolution, so mapping
            // a read item back stores the resolved links.
            CreateMap<Domain.RalvaNix.Pages.ValuesItem, ValuesItem>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.TitleTheme, opt => opt.MapFrom(src => src.TitleTheme))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.HideWatermark, opt => opt.MapFrom(src => src.HideWatermark))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
