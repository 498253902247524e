/*
 * Configures AutoMapper maps in both directions between the CMS slider page type and the domain
 * slider item. Each direction copies the shared base fields through a helper, then the six slider
 * fields one by one, and ignores every other destination member.
 */
using AutoMapper;
using RalvaNix.Infrastructure.Kentico.Repositories;

using CmsData = CMS.DocumentEngine.Types.RalvaNix.SliderItem;
using DomainData = RalvaNix.Domain.RalvaNix.Pages.SliderItem;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    /// <summary>
    /// Profile for <see cref="DomainData"/> mapping.
    /// </summary>
    public class SliderMappingProfile : Profile
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SliderMappingProfile"/> class.
        /// </summary>
        public SliderMappingProfile()
        {
            // In the read direction, base page fields come from MapBaseFields; because the rest is
            // ignored, a new domain property stays unset until it is added here.
            CreateMap<CmsData, DomainData>()
                .MapBaseFields()
                .ForMember(dst => dst.ShowTitle, opt => opt.MapFrom(src => src.ShowTitle))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Video, opt => opt.MapFrom(src => src.Video))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget, opt => opt.MapFrom(src => src.LinkTarget))
                .ForAllOtherMembers(opt => opt.Ignore())
                ;

            // The write direction uses the tree-node helper instead, and ignoring the rest leaves
            // other CMS page members unwritten by this map.
            CreateMap<DomainData, CmsData>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.ShowTitle, opt => opt.MapFrom(src => src.ShowTitle))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Video, opt => opt.MapFrom(src => src.Video))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget, opt => opt.MapFrom(src => src.LinkTarget))
                .ForAllOtherMembers(opt => opt.Ignore())
                ;
        }
    }
}
