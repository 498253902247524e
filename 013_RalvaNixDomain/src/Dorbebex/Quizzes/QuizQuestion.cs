/*
 * One quiz question with its text, image and true answer, plus result content: an image, a video,
 * text, a title, and a separate title for a wrong answer.
 */
using System;

namespace RalvaNix.Domain.Dorbebex.Quizzes
{
    public class QuizQuestion: Base
    {
        public string Question { get; set; }
        public Guid Image { get; set; }
        public string TrueAnswer { get; set; }
        public Guid ResultImage { get; set; }
        public string ResultVideo { get; set; }
        public string ResultText { get; set; }
        public string ResultTitle { get; set; }
        public string ResultTitleWrong { get; set; }
    }
}
