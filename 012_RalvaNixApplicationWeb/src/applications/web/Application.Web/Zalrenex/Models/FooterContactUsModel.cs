/*
 * Pairs the footer's contact text with a single link that serves as its button.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models
{
    public class FooterContactUsModel
    {
        public string Text { get; set; }

        public LinkModel Btn { get; set; }
    }
}
