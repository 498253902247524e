/*
 * Footer info link with a URL and a link target.
 */
namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class FooterInfoLink : Base
    {
        public string Url { get; set; }

        public string Target { get; set; }
    }
}
