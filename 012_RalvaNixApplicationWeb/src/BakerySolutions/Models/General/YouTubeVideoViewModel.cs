/*
 * Refers to a YouTube video by its id string, with a title.
 */
namespace RalvaNix.Application.Web.BakerySolutions.Models
{
    public class YouTubeVideoViewModel
    {
        public string Id { get; set; }
        public string Title { get; set; }
    }
}
