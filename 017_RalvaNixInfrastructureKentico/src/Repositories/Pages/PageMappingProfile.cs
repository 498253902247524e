/*
 * Maps the CMS Page type to and from the domain Page. Each direction copies the base page fields
 * through the page-level extension methods, then ScrollUpButton, and ignores every other
 * destination member.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Infrastructure.Kentico.MappingProfiles;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages
{
    public class PageMappingProfile : Profile
    {
        public PageMappingProfile()
        {
            CreateMap<Page, Domain.Donuts.Pages.Page>()
                .MapBasePageFields()
                .ForMember(dst => dst.ScrollUpButton, opt => opt.MapFrom(src => src.ScrollUpButton))
                .ForAllOtherMembers(opt => opt.Ignore());


            // The reverse direction uses the tree-node variant of the base-field helper.
            CreateMap<Domain.Donuts.Pages.Page, Page>()
                .MapBasePageTreeNodeFields()
                .ForMember(dst => dst.ScrollUpButton, opt => opt.MapFrom(src => src.ScrollUpButton))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
