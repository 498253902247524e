/*
 * Registers AutoMapper maps in both directions between the Kentico business type home page class
 * and the domain BusinessTypeHomePage. Each map copies the shared page fields plus BusinessType.
 */
using AutoMapper;
using RalvaNix.Domain.BakerySolutions.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class BusinessTypeHomePageMappingProfile : Profile
    {
        public BusinessTypeHomePageMappingProfile()
        {
            this.CreateMap<CMS.DocumentEngine.Types.BakerySolutions.BusinessTypeHomePage, BusinessTypeHomePage>()
                .MapBasePageFields()
                .ForMember(dst => dst.BusinessType, opt => opt.MapFrom(src => src.BusinessType))
                .ForAllOtherMembers(opt => opt.Ignore());

            this.CreateMap<BusinessTypeHomePage, CMS.DocumentEngine.Types.BakerySolutions.BusinessTypeHomePage>()
                .MapTreeNodeBasePageFields()
                .ForMember(dst => dst.BusinessType, opt => opt.MapFrom(src => src.BusinessType))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
