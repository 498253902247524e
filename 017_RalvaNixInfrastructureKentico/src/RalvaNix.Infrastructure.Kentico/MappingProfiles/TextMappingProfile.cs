/*
 * Maps the Kentico HtmlText page type to the domain HtmlText and back. Document and node IDs,
 * title, text, order and alias are paired by hand because the property names differ on the two
 * sides, for example DocumentID becomes Id and NodeOrder becomes Order. All other members are
 * ignored in both directions.
 */
using AutoMapper;
using CMS.Helpers;
using CmsHtmlText = CMS.DocumentEngine.Types.Dorbebex.HtmlText;
using HtmlText = RalvaNix.Domain.Texts.HtmlText;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    public class TextMappingProfile : Profile
    {
        public TextMappingProfile()
        {
            CreateMap<CmsHtmlText, HtmlText>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.DocumentID))
                .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.NodeID))
                .ForMember(dst => dst.NodeParentId, opt => opt.MapFrom(src => src.NodeParentID))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => HTMLHelper.ResolveUrls(src.Text, null, true)))
                .ForMember(dst => dst.Order, opt => opt.MapFrom(src => src.NodeOrder))
                .ForMember(dst => dst.Alias, opt => opt.MapFrom(src => src.NodeAlias))

                // Ignore Values
                .ForAllOtherMembers(opt => opt.Ignore());
            CreateMap<HtmlText, CmsHtmlText>()
                .ForMember(dst => dst.DocumentID, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.NodeID, opt => opt.MapFrom(src => src.NodeId))
                .ForMember(dst => dst.NodeParentID, opt => opt.MapFrom(src => src.NodeParentId))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.NodeOrder, opt => opt.MapFrom(src => src.Order))
                .ForMember(dst => dst.NodeAlias, opt => opt.MapFrom(src => src.Alias))
                // Ignore Values
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
