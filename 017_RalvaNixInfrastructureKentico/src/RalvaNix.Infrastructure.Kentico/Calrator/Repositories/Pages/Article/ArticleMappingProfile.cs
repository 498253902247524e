/*
 * Registers AutoMapper maps in both directions between the Kentico Article page type and the
 * domain Article. Reading from Kentico applies the shared base-page mapping, copies six article
 * fields, and runs the two rich-text fields through HtmlHelper. Writing back copies the same six
 * fields without that step.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using global::RalvaNix.Infrastructure.Kentico.Helpers;
using global::RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Pages
{
    public class ArticleMappingProfile : Profile
    {
        #region "Constructors"

        public ArticleMappingProfile()
        {

            // Kentico to domain: Content and TilePerex pass through ResolveRichTextHtml, so the
            // domain object holds resolved HTML. Title, TileHeadline, CreationDate and Image are
            // copied as they are. ForAllOtherMembers(Ignore) skips every destination member not
            // configured before it, so AutoMapper neither fills nor validates them.
            CreateMap<Article, global::RalvaNix.Domain.Calrator.Pages.Article>()
                .MapBasePageFields()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Content, opt => opt.MapFrom(src => HtmlHelper.ResolveRichTextHtml((src).Content)))
                .ForMember(dst => dst.TilePerex, opt => opt.MapFrom(src => HtmlHelper.ResolveRichTextHtml((src).TilePerex)))
                .ForMember(dst => dst.TileHeadline, opt => opt.MapFrom(src => (src).TileHeadline))
                .ForMember(dst => dst.CreationDate, opt => opt.MapFrom(src => (src).CreationDate))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => (src).Image))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Domain to Kentico: MapTreeNodeBasePageFields is used here in place of
            // MapBasePageFields. Content and TilePerex are copied raw, so a domain object produced
            // by the read map writes its resolved HTML back unchanged.
            CreateMap<global::RalvaNix.Domain.Calrator.Pages.Article, Article>()
                .MapTreeNodeBasePageFields()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => (src).Title))
                .ForMember(dst => dst.Content, opt => opt.MapFrom(src => (src).Content))
                .ForMember(dst => dst.TilePerex, opt => opt.MapFrom(src => (src).TilePerex))
                .ForMember(dst => dst.TileHeadline, opt => opt.MapFrom(src => (src).TileHeadline))
                .ForMember(dst => dst.CreationDate, opt => opt.MapFrom(src => (src).CreationDate))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => (src).Image))
                .ForAllOtherMembers(opt => opt.Ignore());

        }

        #endregion
    }
}
