/*
 * Forms the base for search hits: each subclass fixes ItemType, while title, description, score
 * and position are shared and settable.
 */
namespace RalvaNix.Domain.Search
{
    public abstract class SearchResultItem
    {
        public abstract SearchResultItemType ItemType { get; }
        public string Title { get; set; }
        public string ShortDescription { get; set; }

        public double Score { get; set; }
        public int Position { get; set; }
    }
}
