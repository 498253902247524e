/*
 * FAQ entry that adds the answer text to what Base holds.
 */
namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class FaqItem : Base
    {
        public string Answer { get; set; }
    }
}
