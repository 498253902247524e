/*
 * Registers two-way AutoMapper maps between the Kentico NotFound page type and the domain
 * NotFoundPage. Each map carries the base-page fields plus headline, sub-headline, content, jumbo
 * text and the indexing flag. Only NotFoundContent is transformed, by rich-text HTML resolution
 * when reading.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using global::RalvaNix.Infrastructure.Kentico.Helpers;
using global::RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Pages
{
    public class NotFoundPageMappingProfile : Profile
    {
        #region "Constructors"
        public NotFoundPageMappingProfile()
        {
            // Reading resolves NotFoundContent through HtmlHelper.ResolveRichTextHtml, while the
            // other four fields copy directly. Every member not configured before
            // ForAllOtherMembers is ignored.
            CreateMap<NotFound, global::RalvaNix.Domain.Calrator.NotFoundPage>()
                .MapBasePageFields()
                .ForMember(dst => dst.NotFoundHeadline, opt => opt.MapFrom(src => (src).NotFoundHeadline))
                .ForMember(dst => dst.NotFoundSubHeadline, opt => opt.MapFrom(src => (src).NotFoundSubHeadline))
                .ForMember(dst => dst.NotFoundContent, opt => opt.MapFrom(src => HtmlHelper.ResolveRichTextHtml((src).NotFoundContent)))
                .ForMember(dst => dst.JumboText, opt => opt.MapFrom(src => (src).JumboText))
                .ForMember(dst => dst.DisallowIndexing, opt => opt.MapFrom(src => (src).DisallowIndexing))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Writing uses MapTreeNodeBasePageFields and copies NotFoundContent unresolved,
            // matching the Article map: resolution happens only in the read direction.
            CreateMap<global::RalvaNix.Domain.Calrator.NotFoundPage, NotFound>()
                .MapTreeNodeBasePageFields()
                .ForMember(dst => dst.NotFoundHeadline, opt => opt.MapFrom(src => (src).NotFoundHeadline))
                .ForMember(dst => dst.NotFoundSubHeadline, opt => opt.MapFrom(src => (src).NotFoundSubHeadline))
                .ForMember(dst => dst.NotFoundContent, opt => opt.MapFrom(src => (src).NotFoundContent))
                .ForMember(dst => dst.JumboText, opt => opt.MapFrom(src => (src).JumboText))
                .ForMember(dst => dst.DisallowIndexing, opt => opt.MapFrom(src => (src).DisallowIndexing))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
        #endregion
    }
}
