/*
 * Home page type for this site, kept apart from the other HomePage class by its namespace.
 */
namespace RalvaNix.Domain.Donuts.Pages
{
    public class HomePage : BasePage
    {
    }
}
