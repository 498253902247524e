/*
 * Facts and figures block that carries one description text.
 */
namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class FactsAndFigures : Base
    {
        public string Description { get; set; }
    }
}
