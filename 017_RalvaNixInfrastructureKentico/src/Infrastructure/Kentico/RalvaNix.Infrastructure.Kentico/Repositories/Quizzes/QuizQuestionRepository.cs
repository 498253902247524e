/*
 * Exposes QuizQuestion pages as domain quiz questions through CachedPageRepository, passing the
 * injected mapper and false to the base constructor.
 */
using AutoMapper;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Domain.Abstractions.Dorbebex.Repositories.Quizzes;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Quizzes
{
    public class QuizQuestionRepository : CachedPageRepository<QuizQuestion, Domain.Dorbebex.Quizzes.QuizQuestion>, IQuizQuestionRepository
    {
        public QuizQuestionRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
