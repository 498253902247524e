/*
 * Runs a full-text search on one index for one culture and returns one page of results. Each hit
 * is turned into a domain item by SearchItemFactory. The search term is wrapped as a required
 * clause, and results are sorted by score. An optional list of class names narrows the query.
 */
using RalvaNix.Domain.Abstractions.Providers.Search;
using RalvaNix.Domain.Common;
using CMS.Search;
using System.Collections.Generic;

namespace RalvaNix.Infrastructure.Kentico.Providers.Search
{
	public class SearchProvider : ISearchProvider
	{
		readonly SearchItemFactory searchItemFactory;

		public SearchProvider(SearchItemFactory searchItemFactory)
		{
			this.searchItemFactory = searchItemFactory;
		}

		public ListedData<global::RalvaNix.Domain.Search.SearchResultItem> Search(string culture, string indexName, string[] classNames, string searchTerm, int offset, int fetchCount)
		{
			// StartingPosition and DisplayResults choose the page that is returned, for example
			// offset 20 and fetchCount 10 give hits 21 to 30. Processed and total results are
			// capped at 5000.
			var searchParameters = new SearchParameters
			{
				SearchFor = "+(" + searchTerm + ")",
				SearchSort = "##SCORE##",
				Path = "/%",
				CurrentCulture = culture,
				DefaultCulture = null,
				CombineWithDefaultCulture = false,
				CheckPermissions = false,
				SearchInAttachments = false,
				User = null,
				SearchIndexes = indexName,
				StartingPosition = offset,
				DisplayResults = fetchCount,
				NumberOfProcessedResults = 5000,
				NumberOfResults = 5000,
				AttachmentWhere = string.Empty,
				AttachmentOrderBy = string.Empty
			};

			if (classNames != null)
			{
				// Class names are joined with semicolons and combined into the query text itself,
				// so the index filters them together with the term.
				searchParameters.ClassNames = string.Join(";", classNames);
				var documentSearchCondition = new DocumentSearchCondition(searchParameters.ClassNames, culture, null, false);
				var searchCondition = new SearchCondition(null, SearchModeEnum.AllWords, SearchOptionsEnum.NoneSearch, documentSearchCondition, false);
				searchParameters.SearchFor = SearchSyntaxHelper.CombineSearchCondition(searchParameters.SearchFor, searchCondition);
			}

			var result = SearchHelper.Search(searchParameters);

			// A null result or zero hits returns the shared empty listing rather than a listing
			// with no items.
			if (result == null || result.TotalNumberOfResults == 0)
			{
				return ListedData<global::RalvaNix.Domain.Search.SearchResultItem>.Empty();
			}

			var response = new ListedData<global::RalvaNix.Domain.Search.SearchResultItem>
			{
				Data = new List<global::RalvaNix.Domain.Search.SearchResultItem>(),
				Limit = fetchCount,
				Offset = offset,
				TotalRecords = result.TotalNumberOfResults
			};

			foreach (CMS.Search.SearchResultItem item in result.Items)
			{
				var searchResultItem = searchItemFactory.Create(item);

				response.Data.Add(searchResultItem);
			}

			return response;
		}
	}
}
