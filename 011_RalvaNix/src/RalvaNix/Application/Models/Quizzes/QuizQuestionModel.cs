/*
 * One quiz question with its question text and image, right and wrong answer strings, and its
 * result image, video, text, title and ResultTitleWrong strings.
 */
using RalvaNix.Application.Models.Images;

namespace RalvaNix.Application.Models.Quizzes
{
    public class QuizQuestionModel
    {
        public string Id { get; set; }

        public string Question { get; set; }

        public ResponsiveImageModel Image { get; set; }

        public string RightAnswer { get; set; }

        public string WrongAnswer { get; set; }

        public ResponsiveImageModel ResultImage { get; set; }

        public string ResultVideo { get; set; }

        public string ResultText { get; set; }

        public string ResultTitle { get; set; }

        public string ResultTitleWrong { get; set; }
    }
}
