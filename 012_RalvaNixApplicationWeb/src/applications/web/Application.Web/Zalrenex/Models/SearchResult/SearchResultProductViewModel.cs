/*
 * Holds a product shown in search results: id, name, a single image string, URL and an IsNew flag.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models.SearchResult
{
    public class SearchResultProductViewModel
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string Image { get; set; }

        public bool IsNew { get; set; }

        public string Url { get; set; }
    }
}
