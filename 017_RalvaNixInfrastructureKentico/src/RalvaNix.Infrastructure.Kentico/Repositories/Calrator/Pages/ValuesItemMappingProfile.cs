/*
 * Maps the Calrator ValuesItem page both ways between its CMS type and its domain type, using the
 * same type pair in each direction. The read map adds TitleTheme, Text, Image and HideWatermark to
 * MapBaseFields. The write map copies the same four fields alongside the TreeNode base fields.
 */
using AutoMapper;
using CMS.Helpers;
using RalvaNix.Domain.Calrator.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;
using CmsPage = CMS.DocumentEngine.Types.Calrator.ValuesItem;
using DomainPage = RalvaNix.Domain.Calrator.Pages.ValuesItem;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Pages
{
    public class ValuesItemMappingProfile : Profile
    {
        public ValuesItemMappingProfile()
        {
            // Text passes through HTMLHelper.ResolveUrls on read, with null and true as its extra
            // arguments. The write map copies Text as is, so URL resolution happens in this
            // direction only.
            CreateMap<CmsPage, DomainPage>()
                .MapBaseFields()
                .ForMember(dst => dst.TitleTheme, opt => opt.MapFrom(src => src.TitleTheme))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => HTMLHelper.ResolveUrls(src.Text, null, true)))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.HideWatermark, opt => opt.MapFrom(src => src.HideWatermark))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Unlisted CMS members are ignored, so writing onto an existing node leaves them
            // unchanged.
            CreateMap<DomainPage, CmsPage>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.TitleTheme, opt => opt.MapFrom(src => src.TitleTheme))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.HideWatermark, opt => opt.MapFrom(src => src.HideWatermark))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
