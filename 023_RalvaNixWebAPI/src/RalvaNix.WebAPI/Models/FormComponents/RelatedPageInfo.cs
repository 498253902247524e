/*
 * Describes one related page by its title, URL, document ID and node ID.
 */
namespace RalvaNix.WebAPI.Models.FormComponents
{
    public class RelatedPageInfo
    {
        public string Title { get; set; }

        public string Url { get; set; }

        public int DocumentId { get; set; }

        public int NodeId { get; set; }
    }
}
