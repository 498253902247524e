/*
 * Tip entry that holds one description text.
 */
namespace RalvaNix.Domain.Zalrenex.Tips
{
    public class Tip : Base
    {
        public string Description { get; set; }
    }
}
