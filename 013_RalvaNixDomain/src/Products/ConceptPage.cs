/*
 * Holds only a concept page's name; SubcategoryPage embeds this type.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class ConceptPage
    {
        public String ConceptName { get; set; }
    }
}
