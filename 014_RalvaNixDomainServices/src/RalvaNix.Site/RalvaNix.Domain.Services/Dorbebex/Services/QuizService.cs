/*
 * Loads a quiz by document id and, for the full view, the questions that are direct children of
 * its node in the same site and culture, sorted by Order.
 */
using System.Linq;
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.Dorbebex.Repositories.Quizzes;
using RalvaNix.Domain.Dorbebex.Quizzes;

namespace RalvaNix.Domain.Services.Dorbebex.Services
{
    public class QuizService
    {
        private readonly IQuizRepository quizRepository;
        private readonly IQuizQuestionRepository quizQuestionRepository;

        public QuizService(IQuizRepository quizRepository, IQuizQuestionRepository quizQuestionRepository)
        {
            this.quizRepository = quizRepository;
            this.quizQuestionRepository = quizQuestionRepository;
        }

        public Quiz GetQuiz(int documentId)
        {
            return quizRepository.Get(documentId);
        }

        public QuizAggregate GetQuizData(int documentId)
        {
            var quiz = quizRepository.Get(documentId);
            if (quiz == null)
            {
                return null;
            }

            // The sorted query is deferred and only turned into a list by ToList when the
            // aggregate is built. A missing quiz returns null before any question lookup.
            var questions = quizQuestionRepository.GetAll(quiz.SiteId, quiz.Culture, x => x.NodeParentId == quiz.NodeId).OrderBy(x => x.Order);

            return new QuizAggregate
            {
                Quiz = quiz,
                Questions = questions.ToList(),
            };
        }
    }
}
