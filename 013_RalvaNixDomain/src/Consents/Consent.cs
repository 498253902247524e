/*
 * A consent identified by Name, with a title and short and full descriptions.
 */
namespace RalvaNix.Domain.Consents
{
    public class Consent
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public string ShortDescription { get; set; }
        public string Description { get; set; }
    }
}
