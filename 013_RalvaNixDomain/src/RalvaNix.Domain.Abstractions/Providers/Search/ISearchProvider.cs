/*
 * Searches a named index for a term within a culture and a set of class names, uses offset and
 * fetchCount for paging, and returns ListedData of SearchResultItem.
 */
using RalvaNix.Domain.Common;
using RalvaNix.Domain.Search;

namespace RalvaNix.Domain.Abstractions.Providers.Search
{
    public interface ISearchProvider
    {
        ListedData<SearchResultItem> Search(string culture, string indexName, string[] classNames, string searchTerm, int offset, int fetchCount);
    }
}
