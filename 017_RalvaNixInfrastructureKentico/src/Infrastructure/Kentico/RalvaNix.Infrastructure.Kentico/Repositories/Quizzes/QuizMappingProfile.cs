/*
 * Configures how AutoMapper turns a Kentico Quiz page into the domain Quiz. The constructor
 * registers one map. Shared page fields come from MapBasePageFields, and the Description rich text
 * is passed through HtmlHelper.ResolveRichTextHtml. The release date, reading time, link, back
 * link and tile properties are copied one to one. Every destination member not configured here is
 * ignored, so AutoMapper validation does not report it as unmapped and it keeps its default value.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Infrastructure.Kentico.Helpers;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Quizzes
{
    public class QuizMappingProfile : Profile
    {
        public QuizMappingProfile()
        {
            // A property newly added to the domain Quiz stays at its default until a ForMember
            // line is added for it, because ForAllOtherMembers silently ignores every member not
            // already configured by MapBasePageFields or the lines above.
            CreateMap<Quiz, Domain.Dorbebex.Quizzes.Quiz>()
                .MapBasePageFields()
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => HtmlHelper.ResolveRichTextHtml(src.Description)))
                .ForMember(dst => dst.ReleaseDate, opt => opt.MapFrom(src => src.ReleaseDate))
                .ForMember(dst => dst.ReadingTime, opt => opt.MapFrom(src => src.ReadingTime))
                .ForMember(dst => dst.LinkTitle, opt => opt.MapFrom(src => src.LinkTitle))
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkInNewWindow, opt => opt.MapFrom(src => src.LinkInNewWindow))
                .ForMember(dst => dst.BackLinkTitle, opt => opt.MapFrom(src => src.BackLinkTitle))
                .ForMember(dst => dst.BackLinkUrl, opt => opt.MapFrom(src => src.BackLinkUrl))
                .ForMember(dst => dst.TileTitle, opt => opt.MapFrom(src => src.TileTitle))
                .ForMember(dst => dst.TitleColor, opt => opt.MapFrom(src => src.TitleColor))
                .ForMember(dst => dst.TileSubtitle, opt => opt.MapFrom(src => src.TileSubtitle))
                .ForMember(dst => dst.TileSubtitleColor, opt => opt.MapFrom(src => src.TileSubtitleColor))
                .ForMember(dst => dst.TileSubtitleFontWeight, opt => opt.MapFrom(src => src.TileSubtitleFontWeight))
                .ForMember(dst => dst.TileLayout, opt => opt.MapFrom(src => src.TileLayout))
                .ForMember(dst => dst.TileTemplate, opt => opt.MapFrom(src => src.TileTemplate))
                .ForMember(dst => dst.TileIsInverse, opt => opt.MapFrom(src => src.TileIsInverse))
                .ForMember(dst => dst.TileUrl, opt => opt.MapFrom(src => src.TileUrl))
                .ForMember(dst => dst.TileImage, opt => opt.MapFrom(src => src.TileImage))
                .ForMember(dst => dst.TileBackgroundImage, opt => opt.MapFrom(src => src.TileBackgroundImage))
                .ForMember(dst => dst.TileBackgroundColor, opt => opt.MapFrom(src => src.TileBackgroundColor))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
