/*
 * One footer social link on top of Base, with a URL and an icon.
 */
namespace RalvaNix.Domain.Donuts.Pages.Footers
{
    public class FooterSocialLink : Base
    {
        public string Url { get; set; }
        public string Icon { get; set; }
    }
}
