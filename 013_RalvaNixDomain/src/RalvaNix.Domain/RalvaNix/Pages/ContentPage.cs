/*
 * Content page model that adds nothing to BasePage.
 */
namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class ContentPage : BasePage
    {
    }
}
