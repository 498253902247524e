/*
 * Configures two-way AutoMapper mappings between the CMS HistoryItem page type and the domain
 * HistoryItem, so page data can be read into domain objects and written back onto tree nodes; both
 * directions copy the same five fields.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class HistoryItemMappingProfile : Profile
    {
        public HistoryItemMappingProfile()
        {
            // Page to domain: base fields come from the shared MapBaseFields extension, and any
            // member not listed is ignored, so a new domain property stays at its default until it
            // is added here.
            CreateMap<HistoryItem, Domain.RalvaNix.Pages.HistoryItem>()
                .MapBaseFields()
                .ForMember(dst => dst.Year, opt => opt.MapFrom(src => src.Year))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.Layout, opt => opt.MapFrom(src => src.Layout))
                .ForMember(dst => dst.IsHidden, opt => opt.MapFrom(src => src.IsHidden))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Domain to page uses the tree-node variant of the base mapping instead.
            CreateMap<Domain.RalvaNix.Pages.HistoryItem, HistoryItem>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Year, opt => opt.MapFrom(src => src.Year))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.Layout, opt => opt.MapFrom(src => src.Layout))
                .ForMember(dst => dst.IsHidden, opt => opt.MapFrom(src => src.IsHidden))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
