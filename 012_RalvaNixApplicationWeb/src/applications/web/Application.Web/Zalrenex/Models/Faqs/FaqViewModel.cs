/*
 * Holds one question with its answer and an id, all strings.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models.Faqs
{
    public class FaqViewModel
    {
        public string Id { get; set; }

        public string Question { get; set; }

        public string Answer { get; set; }
    }
}
