/*
 * Mutable data holder for one social-media link: identifier, icon string and link.
 */
namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class SocialMediaLinkViewModel
    {
        public string Id { get; set; }
        public string Icon { get; set; }
        public LinkViewModel Link { get; set; }
    }
}
