/*
 * One search-result entry with id, name, category and target URL, all as strings.
 */
namespace RalvaNix.Application.Web.BakerySolutions.Models
{
    public class SerpItemViewModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Category { get; set; }
        public string Url { get; set; }
    }
}
