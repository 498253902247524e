/*
 * An article category keyed by a string Id, with a display order and the culture and site it
 * belongs to.
 */
namespace RalvaNix.Domain.Articles
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class ArticleCategory
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public int Order { get; set; }
        public string Culture { get; set; }
        public int SiteId { get; set; }
    }
}
