/*
 * Concept page with an int concept id and its business types held as one string.
 */
namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class ConceptPage : BasePage
    {
        public int Concept { get; set; }

        public string BusinessTypes { get; set; }
    }
}
