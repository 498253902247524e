/*
 * Brands block model that adds a single text field to Base.
 */
namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class Brands : Base
    {
        public string Text { get; set; }
    }
}
