/*
 * Home page for one business type, referenced by int id.
 */
namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class BusinessTypeHomePage : BasePage
    {
        public int BusinessType { get; set; }
    }
}
