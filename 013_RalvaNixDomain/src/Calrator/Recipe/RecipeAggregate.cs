/*
 * Combines a Recipe page with its list of how-to steps and its ingredients.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Calrator.Recipe
{
    public class RecipeAggregate
    {
        public Recipe Page { get; set; }
        public List<RecipeHowTo> HowTo { get; set; }
        public List<RecipeIngredient> Ingredients { get; set; }
    }
}
