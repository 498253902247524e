/*
 * Registers the AutoMapper map from the Kentico QuizQuestion page to the domain QuizQuestion.
 * Common fields come from MapBaseFields, and the question, image, answer and result properties are
 * copied directly.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Infrastructure.Kentico.Helpers;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Quizzes
{
    public class QuizQuestionMappingProfile : Profile
    {
        public QuizQuestionMappingProfile()
        {
            // ResultText is rich text and is resolved through HtmlHelper before it is assigned.
            // Any destination member not listed is ignored and keeps its default value.
            CreateMap<QuizQuestion, Domain.Dorbebex.Quizzes.QuizQuestion>()
                .MapBaseFields()
                .ForMember(dst => dst.Question, opt => opt.MapFrom(src => src.Question))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.TrueAnswer, opt => opt.MapFrom(src => src.TrueAnswer))
                .ForMember(dst => dst.ResultImage, opt => opt.MapFrom(src => src.ResultImage))
                .ForMember(dst => dst.ResultVideo, opt => opt.MapFrom(src => src.ResultVideo))
                .ForMember(dst => dst.ResultText, opt => opt.MapFrom(src => HtmlHelper.ResolveRichTextHtml(src.ResultText)))
                .ForMember(dst => dst.ResultTitle, opt => opt.MapFrom(src => src.ResultTitle))
                .ForMember(dst => dst.ResultTitleWrong, opt => opt.MapFrom(src => src.ResultTitleWrong))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
