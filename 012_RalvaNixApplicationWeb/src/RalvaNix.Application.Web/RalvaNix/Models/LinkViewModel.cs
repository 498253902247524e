/*
 * Settable view data for one link: an identifier, an active flag, a target, a title and a URL. The
 * class holds no logic.
 */
namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class LinkViewModel
    {
        public string Id { get; set; }
        public bool IsActive { get; set; }
        public string Target { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
    }
}
