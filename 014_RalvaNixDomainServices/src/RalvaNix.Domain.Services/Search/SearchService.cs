/*
 * Runs a culture-specific search against a named index through the injected provider and reshapes
 * the result for pages. SearchPages passes offset and limit straight through.
 * SearchPagesWhithPagination turns a page number into an offset and computes the page count.
 */
using RalvaNix.Domain.Abstractions.Providers.Search;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.Search;
using System;
using System.Linq;

namespace RalvaNix.Domain.Services.Search
{
public class SearchService
{
    private readonly ISearchProvider searchProvider;

    public SearchService(ISearchProvider searchProvider)
    {
        this.searchProvider = searchProvider ?? throw new ArgumentNullException(nameof(searchProvider));
    }

    public ListedData<SearchResultPageItem> SearchPages(string searchTerm, string indexName, string[] classNames, string culture, int offset, int limit)
    {
        var results = this.searchProvider.Search(culture, indexName, classNames, searchTerm, offset, limit);
        // Each result item must be a SearchResultPageItem, otherwise Cast throws when ToList
        // enumerates it.
        return new ListedData<SearchResultPageItem>
        {
            Data = results.Data.Cast<SearchResultPageItem>().ToList(),
            Offset = results.Offset,
            Limit = results.Limit,
            TotalRecords = results.TotalRecords
        };
    }


    public PagedData<SearchResultPageItem> SearchPagesWhithPagination(string searchTerm, string indexName, string[] classNames, string culture, int page, int pageSize)
    {
		// Pages are 1-based: page 3 with pageSize 10 asks for offset 20 and limit 10.
		var results = this.searchProvider.Search(culture, indexName, classNames, searchTerm, (page - 1) * pageSize, pageSize);

        // The page count rounds up, so 45 records at 10 per page gives Math.Ceiling(4.5) = 5
        // pages.
        return new PagedData<SearchResultPageItem>
        {
            Data = results.Data.Cast<SearchResultPageItem>().ToList(),
            Pagination = new Pagination
            {
                Page = page,
                PageSize = pageSize,
                TotalRecords = results.TotalRecords,
                Pages = (int)(Math.Ceiling((double)results.TotalRecords / pageSize))
            }
        };
    }
}
}
