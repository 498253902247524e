/*
 * Configures AutoMapper maps in both directions between the Kentico image-and-text B2B item page
 * type and its domain model. Both maps copy the same eight content fields, the text, its position,
 * the image and the button's label, URL, theme, icon and target, on top of the base fields set by
 * the shared MappingExtensions helpers.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Infrastructure.Kentico.Repositories;

using static RalvaNix.Infrastructure.Kentico.Repositories.MappingExtensions;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.ImageAndText
{
    public class ImageAndTextMappingProfile : Profile
    {
        public ImageAndTextMappingProfile()
        {
            // Reading from the CMS starts from MapBaseFields; any member not named here is
            // ignored, so a field added to either type must be listed in both maps to be carried
            // across.
            CreateMap<ImageAndTextB2bItem, Domain.Donuts.Pages.ImageAndText.ImageAndTextB2bItem>()
                .MapBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.TextPosition, opt => opt.MapFrom(src => src.TextPosition))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.ButtonLabel, opt => opt.MapFrom(src => src.ButtonLabel))
                .ForMember(dst => dst.ButtonUrl, opt => opt.MapFrom(src => src.ButtonUrl))
                .ForMember(dst => dst.ButtonTheme, opt => opt.MapFrom(src => src.ButtonTheme))
                .ForMember(dst => dst.ButtonIcon, opt => opt.MapFrom(src => src.ButtonIcon))
                .ForMember(dst => dst.ButtonTarget, opt => opt.MapFrom(src => src.ButtonTarget))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The write-back map mirrors the read map field for field but starts from
            // MapTreeNodeBaseFields; keep the two lists in step.
            CreateMap<Domain.Donuts.Pages.ImageAndText.ImageAndTextB2bItem, ImageAndTextB2bItem>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.TextPosition, opt => opt.MapFrom(src => src.TextPosition))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.ButtonLabel, opt => opt.MapFrom(src => src.ButtonLabel))
                .ForMember(dst => dst.ButtonUrl, opt => opt.MapFrom(src => src.ButtonUrl))
                .ForMember(dst => dst.ButtonTheme, opt => opt.MapFrom(src => src.ButtonTheme))
                .ForMember(dst => dst.ButtonIcon, opt => opt.MapFrom(src => src.ButtonIcon))
                .ForMember(dst => dst.ButtonTarget, opt => opt.MapFrom(src => src.ButtonTarget))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
