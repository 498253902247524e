/*
 * Registers two-way AutoMapper maps between the Kentico BusinessUnits page type and its domain
 * class. The domain class is aliased as TrackingPage, so the bare name BusinessUnits here always
 * means the Kentico type.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Infrastructure.Kentico.Repositories;
using TrackingPage = RalvaNix.Domain.RalvaNix.Pages.BusinessUnits;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class BusinessUnitsMappingProfile : Profile
    {
        public BusinessUnitsMappingProfile()
        {
            // ShowTitle is the only field copied beyond the base fields. ForAllOtherMembers comes
            // last, so it ignores only what is still unconfigured, and a new property needs its
            // own ForMember.
            CreateMap<BusinessUnits, TrackingPage>()
                .MapBaseFields()
                .ForMember(dst => dst.ShowTitle, opt => opt.MapFrom(src => src.ShowTitle))
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<TrackingPage, BusinessUnits>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.ShowTitle, opt => opt.MapFrom(src => src.ShowTitle))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
