/*
 * Mutable data holder for a button: identifier, theme and icon strings plus its link.
 */
namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class ButtonViewModel
    {
        public string Id { get; set; }
        public string Theme { get; set; }
        public string Icon { get; set; }
        public LinkViewModel Link { get; set; }
    }
}
