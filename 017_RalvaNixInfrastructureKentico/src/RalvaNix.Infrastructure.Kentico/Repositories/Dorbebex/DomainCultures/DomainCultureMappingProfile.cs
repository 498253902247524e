/*
 * Defines a matching pair of AutoMapper maps between DomainCultureInfo and the domain
 * DomainCulture, and each map copies the same six values. Two of these properties change names
 * across the boundary. Every other destination member is ignored, so only these six travel in
 * either direction. The Domain prefix on the domain type resolves through the enclosing RalvaNix
 * namespace.
 */
using AutoMapper;

namespace RalvaNix.Infrastructure.Kentico.Dorbebex.Repositories.DomainCultures
{
    public class DomainCultureMappingProfile : Profile
    {
        public DomainCultureMappingProfile() 
        {
            // DomainCultureInfo to DomainCulture
            CreateMap<DomainCultureInfo, Domain.Dorbebex.DomainCultures.DomainCulture>()
                .ForMember(dst => dst.SiteId, opt => opt.MapFrom(src => src.SiteId))
                .ForMember(dst => dst.Domain, opt => opt.MapFrom(src => src.Domain))
                .ForMember(dst => dst.Culture, opt => opt.MapFrom(src => src.CultureCode))
                .ForMember(dst => dst.UICulture, opt => opt.MapFrom(src => src.UICultureCode))
                .ForMember(dst => dst.CultureAlias, opt => opt.MapFrom(src => src.CultureAlias))
                .ForMember(dst => dst.IsDefault, opt => opt.MapFrom(src => src.IsDefault))
                .ForAllOtherMembers(opt => opt.Ignore());

            // DomainCulture to DomainCultureInfo
            CreateMap<Domain.Dorbebex.DomainCultures.DomainCulture, DomainCultureInfo>()
                .ForMember(dst => dst.SiteId, opt => opt.MapFrom(src => src.SiteId))
                .ForMember(dst => dst.Domain, opt => opt.MapFrom(src => src.Domain))
                .ForMember(dst => dst.CultureCode, opt => opt.MapFrom(src => src.Culture))
                .ForMember(dst => dst.UICultureCode, opt => opt.MapFrom(src => src.UICulture))
                .ForMember(dst => dst.CultureAlias, opt => opt.MapFrom(src => src.CultureAlias))
                .ForMember(dst => dst.IsDefault, opt => opt.MapFrom(src => src.IsDefault))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
