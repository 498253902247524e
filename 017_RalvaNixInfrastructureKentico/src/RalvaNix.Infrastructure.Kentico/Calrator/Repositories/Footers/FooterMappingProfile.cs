/*
 * Maps the footer page type to its domain model and back: shared fields go through the base
 * helpers, LogoUrl is copied explicitly, and every other member is ignored.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Footers
{
    public class FooterMappingProfile : Profile
    {
        public FooterMappingProfile()
        {
            // The logo URL is the only footer-specific field carried, so other page fields never
            // reach the domain object.
            CreateMap<Footer, Domain.Calrator.Footers.Footer>()
                .MapBaseFields()
                .ForMember(dst => dst.LogoUrl, opt => opt.MapFrom(src => src.LogoUrl))
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<Domain.Calrator.Footers.Footer, Footer>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.LogoUrl, opt => opt.MapFrom(src => src.LogoUrl))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
