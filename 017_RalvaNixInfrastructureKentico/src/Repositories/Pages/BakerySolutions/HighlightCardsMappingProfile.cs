/*
 * Maps the Kentico HighlightCards page type to the domain HighlightCards and back. Each direction
 * adds only CardsTitle to the shared base fields and ignores every other member.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.BakerySolutions;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class HighlightCardsMappingProfile : Profile
    {
        public HighlightCardsMappingProfile()
        {
            // A field added to either type must be listed in both maps, or the ignore rule drops
            // it silently.
            CreateMap<HighlightCards, Domain.BakerySolutions.Pages.HighlightCards>()
                .MapBaseFields()
                .ForMember(dst => dst.CardsTitle, opt => opt.MapFrom(src => src.CardsTitle))
                .ForAllOtherMembers(opt => opt.Ignore());
            // Reverse map (1 way only, Domain -> Kentico).
            CreateMap<Domain.BakerySolutions.Pages.HighlightCards, HighlightCards>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.CardsTitle, opt => opt.MapFrom(src => src.CardsTitle))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
