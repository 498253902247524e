/*
 * A link that also carries an icon string.
 */
namespace RalvaNix.Application.Models.Links
{
    public class SocialLinkModel : LinkModel
    {
        public string Icon { get; set; }
    }
}
