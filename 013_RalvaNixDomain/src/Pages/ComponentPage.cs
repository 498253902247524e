namespace RalvaNix.Domain.Pages
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class ComponentPage : BasePage
    {
    }
}
