/*
 * Maps the Kentico FooterContactLink page type to its domain model and back, copying the shared
 * base fields plus Url and Target and ignoring every other destination member.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Infrastructure.Kentico.Repositories;
using FooterContactLinkDomainModel = RalvaNix.Domain.Calrator.Footers.FooterContactLink;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Footers
{
    public class FooterContactLinkMappingProfile : Profile
    {
        public FooterContactLinkMappingProfile()
        {
            // ForAllOtherMembers stays last because it ignores only members not configured before
            // it, so a new domain property stays at its default until it gets its own ForMember.
            CreateMap<FooterContactLink, FooterContactLinkDomainModel>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The reverse map uses MapTreeNodeBaseFields rather than MapBaseFields, so a new field
            // needs a ForMember in both maps.
            CreateMap<FooterContactLinkDomainModel, FooterContactLink>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
