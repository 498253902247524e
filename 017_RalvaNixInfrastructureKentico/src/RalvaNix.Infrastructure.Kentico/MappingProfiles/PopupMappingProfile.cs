/*
 * Configures AutoMapper to turn the generated Kentico Popup page type into the domain Popup.
 * MapBasePageFields fills the shared page fields. The popup's own fields are then copied one by
 * one from source members of the same name. ForAllOtherMembers ignores every destination member
 * not configured here, so those members keep their default values.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    public class PopupMappingProfile : Profile
    {
        public PopupMappingProfile()
        {
            // A member added to the domain Popup later stays at its default until a ForMember line
            // for it is added above ForAllOtherMembers.
            CreateMap<Popup, Domain.Popups.Popup>()
                .MapBasePageFields()
                .ForMember(dst => dst.HeadLine, opt => opt.MapFrom(src => src.HeadLine))
                .ForMember(dst => dst.BoxLabel, opt => opt.MapFrom(src => src.BoxLabel))
                .ForMember(dst => dst.Alignment, opt => opt.MapFrom(src => src.Alignment))
                .ForMember(dst => dst.GradientStartColor, opt => opt.MapFrom(src => src.GradientStartColor))
                .ForMember(dst => dst.GradientEndColor, opt => opt.MapFrom(src => src.GradientEndColor))
                .ForMember(dst => dst.TopLeftImage, opt => opt.MapFrom(src => src.TopLeftImage))
                .ForMember(dst => dst.BottomRightImage, opt => opt.MapFrom(src => src.BottomRightImage))
                .ForMember(dst => dst.ButtonTitle, opt => opt.MapFrom(src => src.ButtonTitle))
                .ForMember(dst => dst.ButtonUrl, opt => opt.MapFrom(src => src.ButtonUrl))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
