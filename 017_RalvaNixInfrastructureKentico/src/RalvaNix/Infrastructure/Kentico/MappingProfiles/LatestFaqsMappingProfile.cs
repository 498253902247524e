/*
 * Maps the CMS LatestFaqs page type onto the domain LatestFaqs, including the show-all button
 * fields.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    public class LatestFaqsMappingProfile : Profile
    {
        public LatestFaqsMappingProfile()
        {
            // ForAllOtherMembers stays last because it ignores only members not already configured
            // by MapBasePageFields or the calls above.
            CreateMap<LatestFaqs, Domain.Dorbebex.Faqs.LatestFaqs>()
                .MapBasePageFields()
                .ForMember(dst => dst.ShowAllButtonLabel, opt => opt.MapFrom(src => src.ShowAllButtonLabel))
                .ForMember(dst => dst.ShowAllButtonUrl, opt => opt.MapFrom(src => src.ShowAllButtonUrl))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
