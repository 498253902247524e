/*
 * Home page type that adds no members to BasePage.
 */
namespace RalvaNix.Domain.Zalrenex.Pages
{
    public class HomePage : BasePage
    {
    }
}
