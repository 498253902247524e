using AutoMapper;

using LDomain = RalvaNix.Domain.RalvaNix;
using KTypes = CMS.DocumentEngine.Types.RalvaNix;

using RalvaNix.Infrastructure.Kentico.Repositories;





namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    /// <summary>
    /// Represents the Brands mapping profile.
    /// </summary>
    public class BrandsMappingProfile : Profile
    {
        /// <summary>
        /// Initializes a new instance of <see cref="BrandsMappingProfile"/> class.
        /// </summary>
        public BrandsMappingProfile()
        {
            // Map Kentico Brands page type fields to RalvaNix Brands entity
            CreateMap<KTypes.Brands, LDomain.Pages.Brands>()
                .MapBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Map RalvaNix Brands entity to Kentico Brands page type
            CreateMap<LDomain.Pages.Brands, KTypes.Brands>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
