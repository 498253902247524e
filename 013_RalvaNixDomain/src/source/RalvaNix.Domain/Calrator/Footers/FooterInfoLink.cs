/*
 * Calrator footer info link with a URL and a target.
 */
namespace RalvaNix.Domain.Calrator.Footers
{
    public class FooterInfoLink : Base
    {
        public string Url { get; set; }

        public string Target { get; set; }
    }
}
