/*
 * Home page type that adds no members to BasePage.
 */
namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class HomePage : BasePage
    {
    }
}
