/*
 * Registers AutoMapper maps in both directions between the footer link page type and its domain
 * model, so the same Url and Target pairing survives a round trip.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Footers
{
    public class FooterLinkMappingProfile : Profile
    {
        public FooterLinkMappingProfile()
        {
            // Shared fields come from MapBaseFields. Ignoring all other members means a new domain
            // property stays at its default until it gets its own ForMember.
            CreateMap<FooterLink, Domain.Calrator.Footers.FooterLink>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The reverse direction uses the tree node helper for shared fields.
            CreateMap<Domain.Calrator.Footers.FooterLink, FooterLink>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
