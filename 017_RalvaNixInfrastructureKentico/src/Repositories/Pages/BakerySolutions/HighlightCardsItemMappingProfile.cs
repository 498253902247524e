/*
 * Maps highlight-cards items in both directions between the CMS page type and the domain type. The
 * only fields carried over are the base fields, via MapBaseFields inbound and
 * MapTreeNodeBaseFields outbound, and all other members are ignored.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.BakerySolutions;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class HighlightCardsItemMappingProfile : Profile
    {
        public HighlightCardsItemMappingProfile()
        {
            CreateMap<HighlightCardsItem, Domain.BakerySolutions.Pages.HighlightCardsItem>()
                .MapBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());
            CreateMap<Domain.BakerySolutions.Pages.HighlightCardsItem, HighlightCardsItem>()
                .MapTreeNodeBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
