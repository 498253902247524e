/*
 * Mutable data holder for a YouTube video's identifier and title.
 */
namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class YouTubeVideoViewModel
    {
        public string Id { get; set; }
        public string Title { get; set; }
    }
}
