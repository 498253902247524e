/*
 * Configures AutoMapper in both directions between the CMS NotFound page type and the domain
 * NotFoundPage. Each direction copies page-level base fields through MapBasePageFields or
 * MapBasePageTreeNodeFields, then Text, ButtonTitle, ButtonUrl and ScrollUpButton.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Infrastructure.Kentico.MappingProfiles;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages
{
    public class NotFoundPageMappingProfile : Profile
    {
        public NotFoundPageMappingProfile()
        {
            // Members not configured earlier in this chain are ignored, so a new domain property
            // stays at its default unless it is mapped explicitly.
            CreateMap<NotFound, Domain.Donuts.Pages.NotFoundPage>()
                .MapBasePageFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.ButtonTitle, opt => opt.MapFrom(src => src.ButtonTitle))
                .ForMember(dst => dst.ButtonUrl, opt => opt.MapFrom(src => src.ButtonUrl))
                .ForMember(dst => dst.ScrollUpButton, opt => opt.MapFrom(src => src.ScrollUpButton))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Reverse map to the CMS node; keep its member list in step with the one above.
            CreateMap<Domain.Donuts.Pages.NotFoundPage, NotFound>()
                .MapBasePageTreeNodeFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.ButtonTitle, opt => opt.MapFrom(src => src.ButtonTitle))
                .ForMember(dst => dst.ButtonUrl, opt => opt.MapFrom(src => src.ButtonUrl))
                .ForMember(dst => dst.ScrollUpButton, opt => opt.MapFrom(src => src.ScrollUpButton))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
