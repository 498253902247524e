/*
 * Mutable data holder pairing a flag string and identifier with a link.
 */
namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class FlagsItemViewModel
    {
        public string Id { get; set; }
        public string Flag { get; set; }
        public LinkViewModel Link { get; set; }
    }
}
