using AutoMapper;

using LDomain = RalvaNix.Domain.RalvaNix;
using KTypes = CMS.DocumentEngine.Types.RalvaNix;

using RalvaNix.Infrastructure.Kentico.Repositories;





namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    /// <summary>
    /// Represents the BrandsItem mapping profile.
    /// </summary>
    public class BrandsItemMappingProfile : Profile
    {
        /// <summary>
        /// Initializes a new instance of <see cref="BrandsItemMappingProfile"/> class.
        /// </summary>
        public BrandsItemMappingProfile()
        {
            // Map Kentico BrandsItem page type fields to RalvaNix BrandsItem entity
            CreateMap<KTypes.BrandsItem, LDomain.Pages.BrandsItem>()
                .MapBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.LinkTitle, opt => opt.MapFrom(src => src.LinkTitle))
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget, opt => opt.MapFrom(src => src.LinkTarget))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Map RalvaNix BrandsItem entity to Kentico BrandsItem page type
            CreateMap<LDomain.Pages.BrandsItem, KTypes.BrandsItem>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.LinkTitle, opt => opt.MapFrom(src => src.LinkTitle))
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget, opt => opt.MapFrom(src => src.LinkTarget))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
