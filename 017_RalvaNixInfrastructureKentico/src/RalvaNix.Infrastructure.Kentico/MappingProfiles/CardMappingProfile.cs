/*
 * Registers a one-way AutoMapper map from the CMS AttentionCard page type to the domain
 * AttentionCard. It copies the shared page fields through MapBaseFields, then Text and the link
 * label, URL and theme; every other destination member is ignored.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    public class CardMappingProfile : Profile
    {
        public CardMappingProfile()
        {
            CreateMap<AttentionCard, Domain.Cards.AttentionCard>()
                .MapBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.LinkLabel, opt => opt.MapFrom(src => src.LinkLabel))
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTheme, opt => opt.MapFrom(src => src.LinkTheme))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
