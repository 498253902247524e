/*
 * Mutable data holder for one FAQ entry's identifier, question and answer.
 */
namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class FaqItemViewModel
    {
        public string Id { get; set; }
        public string Question { get; set; }
        public string Answer { get; set; }
    }
}
