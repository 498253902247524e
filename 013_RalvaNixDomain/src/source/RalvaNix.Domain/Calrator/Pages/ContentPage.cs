/*
 * Calrator content page that adds only a DisallowIndexing flag to BasePage.
 */
namespace RalvaNix.Domain.Calrator.Pages
{
    public class ContentPage : BasePage
    {
        public bool DisallowIndexing { get; set; }
    }
}
