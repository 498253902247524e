/*
 * Exposes quizzes by document id at three levels: the domain Quiz, the raw QuizAggregate from the
 * service, and that aggregate mapped into a model the caller picks. Only the mapped form adds
 * context, putting SiteFacade and UrlFacade into AutoMapper's per-call Items.
 */
using AutoMapper;
using RalvaNix.Application.Models.Dorbebex.Quizzes;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Dorbebex.Quizzes;
using RalvaNix.Domain.Services.Dorbebex.Services;

namespace RalvaNix.Application.Web.Dorbebex.Facades.Quizzes
{
    public class QuizFacade
    {
        private readonly QuizService quizService;
        private readonly SiteFacade siteFacade;
        private readonly UrlFacade urlFacade;
        private readonly IMapper mapper;

        public QuizFacade(QuizService quizService, SiteFacade siteFacade, UrlFacade urlFacade, IMapper mapper)
        {
            this.quizService = quizService;
            this.siteFacade = siteFacade;
            this.urlFacade = urlFacade;
            this.mapper = mapper;
        }

        public Quiz GetQuiz(int documentId)
        {
            return quizService.GetQuiz(documentId);
        }

        public QuizAggregate GetQuizData(int documentId)
        {
            return quizService.GetQuizData(documentId);
        }

        /// <summary>
        /// Calls the service's GetQuizData directly, so this method and GetQuizData read the same
        /// aggregate before the mapping step.
        /// </summary>
        public TModel GetQuizModel<TModel>(int documentId)
        {
            QuizAggregate data = quizService.GetQuizData(documentId);

            TModel quizModel = mapper.Map<TModel>(data, opts =>
            {
                opts.Items["SiteFacade"] = siteFacade;
                opts.Items["UrlFacade"] = urlFacade;
            });

            return quizModel;
        }
    }
}
