/*
 * Adds a single text string to the BasePageModel fields.
 */
namespace RalvaNix.Application.Models.Pages
{
    public class LandingPageModel : BasePageModel
    {
        public string Text { get; set; }
    }
}
