/*
 * Defines two-way AutoMapper mappings between the CMS history-item page type and the domain
 * history item. Both directions copy Year, Text, Image, Layout and IsHidden one to one and ignore
 * all other members. Base fields are handled by MapBaseFields when reading from the CMS and by
 * MapTreeNodeBaseFields when writing back to a tree node.
 */
using AutoMapper;
using RalvaNix.Infrastructure.Kentico.Repositories;
using CmsPage = CMS.DocumentEngine.Types.Calrator.HistoryItem;
using DomainPage = RalvaNix.Domain.Calrator.Pages.HistoryItem;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Pages
{
    public class HistoryItemMappingProfile : Profile
    {
        public HistoryItemMappingProfile()
        {
            // A field added to either type stays unmapped until it is listed in both maps, because
            // ForAllOtherMembers ignores it.
            CreateMap<CmsPage, DomainPage>()
                .MapBaseFields()
                .ForMember(dst => dst.Year, opt => opt.MapFrom(src => src.Year))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.Layout, opt => opt.MapFrom(src => src.Layout))
                .ForMember(dst => dst.IsHidden, opt => opt.MapFrom(src => src.IsHidden))
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<DomainPage, CmsPage>()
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
