/*
 * Tells search results that are pages apart from custom-class records.
 */
namespace RalvaNix.Domain.Search
{
    public enum SearchResultItemType
    {
        Page,
        CustomClass
    }
}
