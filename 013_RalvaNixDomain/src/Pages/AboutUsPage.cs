/*
 * About-us page type that adds no fields beyond BasePage.
 */
namespace RalvaNix.Domain.Pages
{
    public class AboutUsPage : BasePage
    {
    }
}
