/*
 * Calrator home page that adds only a DisallowIndexing flag to BasePage.
 */
namespace RalvaNix.Domain.Calrator.Pages
{
    public class HomePage : BasePage
    {
        public bool DisallowIndexing { get; set; }
    }
}
