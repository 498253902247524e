/*
 * One not-found page link with a URL and a target.
 */
namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class NotFoundPageLink : Base
    {
        public string Url { get; set; }
        public string Target { get; set; }
    }
}
