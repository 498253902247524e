/*
 * Zalrenex FAQ entry that adds a description to Base.
 */
namespace RalvaNix.Domain.Zalrenex.Faqs
{
    public class Faq : Base
    {
        public string Description { get; set; }
    }
}
