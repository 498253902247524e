/*
 * A stories page with a description and a flag for showing its title.
 */
namespace RalvaNix.Domain.Calrator.Stories
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class Stories : BasePage
    {
        public bool ShowTitle { get; set; }
        public string Description { get; set; }
    }
}
