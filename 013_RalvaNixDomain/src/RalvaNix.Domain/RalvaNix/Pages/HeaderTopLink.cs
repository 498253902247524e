/*
 * Header top link with a URL, a target and a Device string.
 */
namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class HeaderTopLink : Base
    {
        public string Url { get; set; }

        public string Target { get; set; }

        public string Device { get; set; }
    }
}
