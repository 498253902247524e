/*
 * Calrator footer contact link with a URL and a target.
 */
namespace RalvaNix.Domain.Calrator.Footers
{
    public class FooterContactLink : Base
    {
        public string Url { get; set; }

        public string Target { get; set; }
    }
}
