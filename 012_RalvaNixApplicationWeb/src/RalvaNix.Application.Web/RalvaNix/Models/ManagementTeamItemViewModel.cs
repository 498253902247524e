/*
 * Mutable data holder for one management-team entry: identifier, title, link and image.
 */
namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class ManagementTeamItemViewModel
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public LinkViewModel Link { get; set; }
        public ImageViewModel Image { get; set; }
    }
}
