/*
 * One social link: a URL, a target and an icon name string.
 */
namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class SocialMediaLink : Base
    {
        public string Url { get; set; }

        public string Target { get; set; }

        public string Icon { get; set; }
    }
}
