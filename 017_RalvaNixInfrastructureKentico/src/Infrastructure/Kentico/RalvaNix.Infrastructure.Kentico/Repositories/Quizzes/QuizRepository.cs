/*
 * Exposes Quiz pages as domain quizzes via CachedPageRepository, adding nothing and passing the
 * mapper and false to its base.
 */
using AutoMapper;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Domain.Abstractions.Dorbebex.Repositories.Quizzes;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Quizzes
{
    public class QuizRepository : CachedPageRepository<Quiz, Domain.Dorbebex.Quizzes.Quiz>, IQuizRepository
    {
        public QuizRepository(IMapper mapper) : base(mapper, false)
        {
        }
    }
}
