/*
 * A landing page type that adds one Text field to BasePage.
 */
namespace RalvaNix.Domain.Pages
{
    public class LandingPage : BasePage
    {
        public string Text { get; set; }
    }
}
