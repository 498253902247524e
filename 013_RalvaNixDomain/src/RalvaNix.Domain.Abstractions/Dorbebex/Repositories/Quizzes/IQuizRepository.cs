/*
 * Page repository for Quiz, with no members beyond IBasePageRepository.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Dorbebex.Quizzes;

namespace RalvaNix.Domain.Abstractions.Dorbebex.Repositories.Quizzes
{
    public interface IQuizRepository : IBasePageRepository<Quiz>
    {
    }
}
