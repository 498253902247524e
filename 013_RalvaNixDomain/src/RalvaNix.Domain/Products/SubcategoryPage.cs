/*
 * Adds a ConceptPage to everything that CategoryPage carries.
 */
namespace RalvaNix.Domain.Products
{
    public class SubcategoryPage : CategoryPage
    {
        public ConceptPage Concept { get; set; }
    }
}
