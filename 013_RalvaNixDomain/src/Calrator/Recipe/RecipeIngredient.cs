namespace RalvaNix.Domain.Calrator.Recipe
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class RecipeIngredient : BasePage
    {
        public string Quantity { get; set; }
    }
}
