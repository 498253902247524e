/*
 * Footnote entry that carries one description text.
 */
namespace RalvaNix.Domain.Zalrenex.FootNotes
{
    public class FootNote : Base
    {
        public string Description { get; set; }
    }
}
