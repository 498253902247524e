/*
 * Pairs one Quiz with the list of its questions.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Dorbebex.Quizzes
{
    public class QuizAggregate
    {
        public Quiz Quiz { get; set; }
        public List<QuizQuestion> Questions { get; set; }
    }
}
