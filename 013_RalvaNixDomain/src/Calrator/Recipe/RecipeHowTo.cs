namespace RalvaNix.Domain.Calrator.Recipe
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class RecipeHowTo : BasePage
    {
        public string Description { get; set; }
    }
}
