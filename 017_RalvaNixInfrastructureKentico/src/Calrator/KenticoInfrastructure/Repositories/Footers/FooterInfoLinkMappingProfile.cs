/*
 * Maps the Kentico FooterInfoLink page type to its domain model and back, copying the shared base
 * fields plus Url and Target and ignoring every other destination member.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Infrastructure.Kentico.Repositories;
using FooterInfoLinkDomainModel = RalvaNix.Domain.Calrator.Footers.FooterInfoLink;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Footers
{
    public class FooterInfoLinkMappingProfile : Profile
    {
        public FooterInfoLinkMappingProfile()
        {
            // ForAllOtherMembers must come last since it ignores only members not configured
            // before it, so unlisted domain properties keep their defaults.
            CreateMap<FooterInfoLink, FooterInfoLinkDomainModel>()
                .MapBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Writing back uses MapTreeNodeBaseFields, so a field added to one direction also
            // needs a ForMember here.
            CreateMap<FooterInfoLinkDomainModel, FooterInfoLink>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.MapFrom(src => src.Target))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
