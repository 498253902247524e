/*
 * Maps FactsAndFiguresItem pages between the Kentico node class and the domain class in both
 * directions, copying Text and Image beyond the shared base fields.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class FactsAndFiguresItemMappingProfile : Profile
    {
        public FactsAndFiguresItemMappingProfile()
        {
            // The bare FactsAndFiguresItem is the Kentico type, and the domain type carries its
            // Domain prefix. Members not set here or by MapBaseFields keep their defaults.
            CreateMap<FactsAndFiguresItem, Domain.RalvaNix.Pages.FactsAndFiguresItem>()
                .MapBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The write direction takes its shared fields from MapTreeNodeBaseFields instead of
            // MapBaseFields.
            CreateMap<Domain.RalvaNix.Pages.FactsAndFiguresItem, FactsAndFiguresItem>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
