/*
 * Generic page type that adds no members to BasePage.
 */
namespace RalvaNix.Domain.Donuts.Pages
{
    public class Page : BasePage
    {
    }
}
