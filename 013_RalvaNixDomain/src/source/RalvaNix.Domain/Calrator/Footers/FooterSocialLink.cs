/*
 * Calrator footer social link with a URL, a target and an Icon string.
 */
namespace RalvaNix.Domain.Calrator.Footers
{
    public class FooterSocialLink : Base
    {
        public string Url { get; set; }

        public string Target { get; set; }

        public string Icon { get; set; }
    }
}
