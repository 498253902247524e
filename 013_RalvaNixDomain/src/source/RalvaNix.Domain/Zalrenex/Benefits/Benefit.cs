/*
 * Zalrenex benefit entry with an Icon string and a description.
 */
namespace RalvaNix.Domain.Zalrenex.Benefits
{
    public class Benefit : Base
    {
        public string Icon { get; set; }

        public string Description { get; set; }
    }
}
