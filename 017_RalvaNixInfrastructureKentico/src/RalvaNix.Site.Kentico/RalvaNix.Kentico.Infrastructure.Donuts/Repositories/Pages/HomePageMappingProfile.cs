/*
 * Defines two-way AutoMapper maps between the Kentico HomePage page type and the domain HomePage,
 * copying the shared page fields plus ScrollUpButton.
 */
namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages
{
    using AutoMapper;
    using MappingProfiles;

    public class HomePageMappingProfile : Profile
    {
        public HomePageMappingProfile()
        {
            // In the Kentico-to-domain direction, every member not named here keeps its default
            // value, because all other members are ignored.
            CreateMap<CMS.DocumentEngine.Types.Donuts.HomePage, Domain.Donuts.Pages.HomePage>()
                .MapBasePageFields()
                .ForMember(dst => dst.ScrollUpButton, opt => opt.MapFrom(src => src.ScrollUpButton))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The domain-to-Kentico direction uses the tree-node form of the base-field mapping
            // and ignores all remaining members.
            CreateMap<Domain.Donuts.Pages.HomePage, CMS.DocumentEngine.Types.Donuts.HomePage>()
                .MapBasePageTreeNodeFields()
                .ForMember(dst => dst.ScrollUpButton, opt => opt.MapFrom(src => src.ScrollUpButton))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
