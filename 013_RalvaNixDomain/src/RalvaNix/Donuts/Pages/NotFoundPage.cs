/*
 * Not-found page content: text and a button with a title and URL.
 */
namespace RalvaNix.Domain.Donuts.Pages
{
    public class NotFoundPage : BasePage
    {
        public string Text { get; set; }

        public string ButtonTitle { get; set; }

        public string ButtonUrl { get; set; }
    }
}
