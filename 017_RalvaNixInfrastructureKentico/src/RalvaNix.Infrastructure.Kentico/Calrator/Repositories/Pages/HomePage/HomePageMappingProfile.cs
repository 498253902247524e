/*
 * Registers two-way AutoMapper maps between the Kentico HomePage type and the domain HomePage,
 * carrying the shared base-page fields plus the DisallowIndexing flag.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using global::RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Pages
{
    public class HomePageMappingProfile : Profile
    {
        #region "Constructors"

        public HomePageMappingProfile()
        {
            // Beyond the base-page fields only DisallowIndexing is mapped. The trailing Ignore
            // keeps AutoMapper from filling or validating any other domain member.
            CreateMap<HomePage, global::RalvaNix.Domain.Calrator.Pages.HomePage>()
                .MapBasePageFields()
                .ForMember(dst => dst.DisallowIndexing, opt => opt.MapFrom(src => src.DisallowIndexing))
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<global::RalvaNix.Domain.Calrator.Pages.HomePage, HomePage>()
                .MapTreeNodeBasePageFields()
                .ForMember(dst => dst.DisallowIndexing, opt => opt.MapFrom(src => src.DisallowIndexing))
                .ForAllOtherMembers(opt => opt.Ignore());
        }

        #endregion
    }
}
