/*
 * One plain search hit, with a title, a summary and a URL.
 */
namespace RalvaNix.Application.Models.Search
{
    public class SearchResultItemModel
    {
        public string Title { get; set; }

        public string Summary { get; set; }

        public string Url { get; set; }
    }
}
