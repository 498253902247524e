/*
 * Looks up Kentico pages by URL path, node ID, node GUID, document ID, full URL, alias path, node
 * or page type, and returns them as domain PageInfo objects through AutoMapper. Most single-page
 * lookups run a one-row TreeProvider query limited to PageInfoColumns inside CacheHelper.Cache.
 * Their loader zeroes the cache time, restores it only when a page is found, and then attaches
 * dependency keys so that content changes evict the entry. Cache time is the site's configured
 * minutes on the live site and 0 in any other view mode, so preview and edit modes query the
 * database on every call. GetPageTree and GetContentTree load a whole site tree into a dictionary
 * keyed by node ID under the same cache key, and the node-ID overload of GetPageInfo reads from
 * that dictionary.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using AutoMapper;
using CMS.DocumentEngine;
using CMS.Helpers;
using CMS.PortalEngine;
using CMS.SiteProvider;
using RalvaNix.Infrastructure.Kentico.Helpers;
using RalvaNix.Domain.Abstractions.Providers;

namespace RalvaNix.Infrastructure.Kentico.Providers.Pages
{
	public class PageInfoProvider : IPageInfoProvider
	{
		/// <summary>
		/// Every query selects only these columns, so the CMS PageInfo built from a row, and the
		/// domain object mapped from it, can only carry values from columns listed here.
		/// </summary>
		private const string PageInfoColumns = "NodeID, NodeGUID, DocumentID, DocumentName, DocumentNamePath, ClassName, " +
											   "NodeSiteID, DocumentCulture, NodeAlias, NodeAliasPath, NodeParentID, NodeLevel, NodeOrder, DocumentUrlPath";

		/// <summary>
		/// Converts CMS.DocumentEngine.PageInfo into the domain PageInfo, both for single pages and
		/// for sequences; every public lookup ends with one of these mappings.
		/// </summary>
		private readonly IMapper mapper;

		public PageInfoProvider(IMapper mapper)
		{
			this.mapper = mapper;
		}

		/// <summary>
		/// Overriding GetPageInfo() to use document url path instead of alias path (to respect culture versions)
		/// </summary>
		public Domain.Pages.PageInfo GetPageInfo(int siteId, string culture, string urlPath)
		{
			string currentSiteName = SiteContext.CurrentSiteName;
			var isLiveSite = PortalContext.ViewMode.IsLiveSite();

            // The cache key combines the current context's site name, the URL path and the culture
            // key, while the query filters by the siteId argument. Example: a live site configured
            // for 10 minutes caches a found page for 10 minutes, while a preview request passes 0
            // and runs the loader every time.
            var cacheSettings = new CacheSettings(isLiveSite ? CacheHelper.CacheMinutes(currentSiteName) : 0, "custompageinfobyurl", currentSiteName, urlPath, CacheHelper.GetCultureCacheKey(culture));

            var documentData = CacheHelper.Cache<
                CMS.DocumentEngine.PageInfo>
                (cs =>
                {
                    // Execute query on DB
                    double cacheMinutes = cs.CacheMinutes;
                    // The configured time is kept aside and zeroed, so only the branch that finds
                    // a page puts it back; every other path leaves the result uncached.
                    cs.CacheMinutes = 0;

                    PageInfo pageInfo = null;

                    // The urlPath is first passed through PageUrlHelper.GetDocumentUrlPath with
                    // the culture, and the query compares DocumentUrlPath against that helper's
                    // output rather than the raw path; only published versions are matched on the
                    // live site.
                    var dataSet = new TreeProvider().SelectNodes()
                        .All()
                        .Columns(PageInfoColumns)
                        .Published(isLiveSite)
                        .WhereEquals("NodeSiteID", siteId)
                        .WhereEquals("DocumentCulture", culture)
                        .WhereEquals("DocumentUrlPath", PageUrlHelper.GetDocumentUrlPath(culture, urlPath))
                        .TopN(1)
                        .Result;

                    if (!DataHelper.DataSourceIsEmpty(dataSet))
                    {
                        pageInfo = new PageInfo(dataSet.Tables[0].Rows[0]);
                    }

                    if (pageInfo != null)
                    {
                        cs.CacheMinutes = cacheMinutes;
                        // Dependency keys are only built when the settings report that the result
                        // will be cached, so a zero cache time skips PageInfoCacheHelper entirely.
                        if (cs.Cached)
                        {
                            string[] dependencyCacheKeys = PageInfoCacheHelper.GetDependencyCacheKeys(pageInfo);
                            cs.CacheDependency = CacheHelper.GetCacheDependency(dependencyCacheKeys);
                        }
                    }
                    else
                    {
                        // Do not cache the null
                        cs.CacheMinutes = 0;
                    }
                    return pageInfo;
                }, cacheSettings);

            // Add missing data

            if (documentData != null)
			{
				// Only a found page is mapped; when nothing matches, default, which is null for
				// this class, is returned without calling the mapper.
				return mapper.Map<Domain.Pages.PageInfo>(documentData);
			}

			return default;
		}

		/// <summary>
		/// Overriding GetPageInfo() to respect culture versions
		/// </summary>
		public Domain.Pages.PageInfo GetPageInfo(int siteId, string culture, int nodeId)
		{
			// Instead of a one-row query, this reads the whole cached content tree for the culture
			// and site and picks the node from it; any node absent from that dictionary gives
			// null.
			var values = GetContentTree(culture,siteId);
			if ( values.ContainsKey(nodeId) )
				return values[nodeId];
			return null;
		}

		/// <summary>
		/// Overriding GetPageInfo() to restrict the column set (add missing NodeAliasPath)
		/// </summary>
		public Domain.Pages.PageInfo GetPageInfo(int siteId, string culture, System.Guid nodeGuid)
		{
			string currentSiteName = SiteContext.CurrentSiteName;

			var isLiveSite = PortalContext.ViewMode.IsLiveSite();

			// The cache key is the current site name, the node GUID and the culture key, which
			// keeps results for different cultures of the same node apart.
			var cacheSettings = new CacheSettings(isLiveSite 
				? CacheHelper.CacheMinutes(currentSiteName) 
				: 0, "custompageinfobyguid", currentSiteName, nodeGuid, CacheHelper.GetCultureCacheKey(culture));

			var documentData = CacheHelper.Cache<CMS.DocumentEngine.PageInfo>(cs =>
			{
				// Execute query on DB
				double cacheMinutes = cs.CacheMinutes;
				cs.CacheMinutes = 0;

				PageInfo pageInfo = null;

				DataSet dataSet = new TreeProvider().SelectNodes()
					.All()
					.Columns(PageInfoColumns)
					.Published(isLiveSite)
					.WhereEquals("NodeSiteID", siteId)
					.WhereEquals("DocumentCulture", culture)
					.WhereEquals("NodeGUID", nodeGuid)
					.TopN(1)
					.Result;

				if (!DataHelper.DataSourceIsEmpty(dataSet))
				{
					pageInfo = new PageInfo(dataSet.Tables[0].Rows[0]);
				}

				if (pageInfo != null)
				{
					cs.CacheMinutes = cacheMinutes;

					if (cs.Cached)
					{
						string[] dependencyCacheKeys = PageInfoCacheHelper.GetDependencyCacheKeys(pageInfo);
						cs.CacheDependency = CacheHelper.GetCacheDependency(dependencyCacheKeys);
					}
				}
				else
				{
					// Do not cache the null
					cs.CacheMinutes = 0;
				}

				return pageInfo;
			}, cacheSettings);

			// Add missing data

			if (documentData != null)
			{
				return mapper.Map<Domain.Pages.PageInfo>(documentData);
			}

			return default;
		}

		/// <summary>
		/// Overriding GetPageInfo() to respect ViewMode when caching
		/// </summary>
		public Domain.Pages.PageInfo GetPageInfo(int documentId)
		{
			var currentSiteName = CMS.SiteProvider.SiteContext.CurrentSiteName;

			var isLiveSite = CMS.PortalEngine.PortalContext.ViewMode.IsLiveSite();

			// The key holds only the document ID, matching a query that filters on DocumentID
			// alone, with no site or culture condition.
			var cacheSettings = new CacheSettings(isLiveSite
				? CacheHelper.CacheMinutes(currentSiteName)
				: 0, "getpageinfobydocid", documentId);

			var documentData = CacheHelper.Cache(cs =>
				{
					// Unlike the other loaders, this one does not zero the cache time first. The
					// configured minutes stay in place whenever the query returns a DataSet
					// object, and the documentid|{documentId} dependency ties the entry to that
					// document.
					var cacheMinutes = cs.CacheMinutes;

					var result = new TreeProvider()
						.SelectNodes()
						.All()
						.Columns(PageInfoColumns)
						.Published(isLiveSite)
						.WhereEquals("DocumentID", documentId)
						.TopN(1)
						.Result;

					if (result != null)
					{
						cs.CacheMinutes = cacheMinutes;

						if (cs.Cached)
						{
							cs.CacheDependency = CacheHelper.GetCacheDependency($"documentid|{documentId}");
						}
					}
					else
					{
						// Do not cache the null
						cs.CacheMinutes = 0;
					}

					// With no rows the loader returns null, and that null is what reaches the
					// mapper below.
					if (DataHelper.DataSourceIsEmpty(result))
					{
						return default;
					}

					return new PageInfo(result?.Tables[0].Rows[0]);
				}, cacheSettings);

			// Add missing data
			return mapper.Map<Domain.Pages.PageInfo>(documentData);
		}

		/// <summary>
		/// Overriding GetPageInfoByUrl() to support culture versions
		/// </summary>
		public Domain.Pages.PageInfo GetPageInfoByUrl(int siteId, string culture, string url)
		{
			// Do not cache
			var isLiveSite = PortalContext.ViewMode.IsLiveSite();

			// Get the current absolute path from the URL
			string requestUrl = new System.Uri(url).AbsolutePath;
			// Remove any aliases defined from the URL
			var pattern = new Regex("^/" + Regex.Escape(culture ?? string.Empty) + "(/|$)", RegexOptions.IgnoreCase);
			// The leading culture segment is removed case-insensitively and the url parameter is
			// overwritten with the result. For example, with culture en-US an AbsolutePath of
			// /en-us/about becomes /about, /en-US alone becomes /, and a path without that prefix
			// is left as it is. Building System.Uri from url needs an absolute URL.
			url = pattern.Replace(requestUrl, "/");

			// The stripped path may match either DocumentUrlPath or NodeAliasPath within the site
			// and culture, so pages are found by either form. Nothing here goes through
			// CacheHelper, so every call reaches the database.
			var dataSet = new TreeProvider()
				.SelectNodes()
				.All()
				.OnSite(siteId, false)
				.Culture(culture)
				.Columns(PageInfoColumns)
				.Published(isLiveSite)
				.WhereEquals("DocumentUrlPath", url)
				.Or()
				.WhereEquals("NodeAliasPath", url)
				.TopN(1)
				.Result;

			// With no matching row, default is returned before any PageInfo is built or mapped.
			if (DataHelper.DataSourceIsEmpty(dataSet))
			{
				return default;
			}

			var result = new PageInfo(dataSet?.Tables[0].Rows[0]);

			// Add missing data

			return mapper.Map<Domain.Pages.PageInfo>(result);
		}

		/// <summary>
		/// Overriding GetPageInfoByNodeAliasPath() to respect culture versions
		/// </summary>
		public Domain.Pages.PageInfo GetPageInfoByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
		{
			string currentSiteName = SiteContext.CurrentSiteName;
			var isLiveSite = PortalContext.ViewMode.IsLiveSite();
			
			// Unlike the URL-path and GUID lookups, this key uses the siteId argument rather than
			// the current site name, together with the alias path and the culture key.
			var cacheSettings = new CacheSettings(isLiveSite 
				? CacheHelper.CacheMinutes(currentSiteName) 
				: 0, "custompageinfobynodealiaspath", siteId, nodeAliasPath, CacheHelper.GetCultureCacheKey(culture));

			var documentData = CacheHelper.Cache(cs =>
			{
				// Execute query on DB
				double cacheMinutes = cs.CacheMinutes;
				cs.CacheMinutes = 0;

				PageInfo pageInfo = null;

				DataSet dataSet = new TreeProvider().SelectNodes()
					.All()
					.Columns(PageInfoColumns)
					.Published(isLiveSite)
					.WhereEquals("NodeSiteID", siteId)
					.WhereEquals("DocumentCulture", culture)
					.WhereEquals("NodeAliasPath", nodeAliasPath)
					.TopN(1)
					.Result;

				if (!DataHelper.DataSourceIsEmpty(dataSet))
				{
					pageInfo = new PageInfo(dataSet.Tables[0].Rows[0]);
				}

				if (pageInfo != null)
				{
					cs.CacheMinutes = cacheMinutes;

					if (cs.Cached)
					{
						string[] dependencyCacheKeys = PageInfoCacheHelper.GetDependencyCacheKeys(pageInfo);
						cs.CacheDependency = CacheHelper.GetCacheDependency(dependencyCacheKeys);
					}
				}
				else
				{
					// Do not cache the null
					cs.CacheMinutes = 0;
				}

				return pageInfo;
			}, cacheSettings);

			if (documentData != null)
			{
				// Add missing data
				return mapper.Map<Domain.Pages.PageInfo>(documentData);
			}

			return default;
		}

		/// <summary>
		/// Overrided provider method to get page info for all culture versions.
		/// </summary>
		/// <param name="nodeId">Node ID</param>
		/// <returns>Page info object of all document culture versions</returns>
		public IEnumerable<Domain.Pages.PageInfo> GetNodeCultures(int nodeId)
		{
			string currentSiteName = SiteContext.CurrentSiteName;
			var isLiveSite = PortalContext.ViewMode.IsLiveSite();
			
			// The key holds only the node ID, and the query below has no site or culture filter,
			// so each culture version of that node comes back as a separate row.
			var cacheSettings = new CacheSettings(isLiveSite 
				? CacheHelper.CacheMinutes(currentSiteName) 
				: 0, "custompageinfocultures", nodeId);

			var documentData = CacheHelper.Cache(cs =>
			{
				double cacheMinutes = cs.CacheMinutes;
				cs.CacheMinutes = 0;

				IEnumerable<PageInfo> pageInfo = null;

				MultiDocumentQuery documentQuery = new TreeProvider().SelectNodes()
					.All()
					.Columns(PageInfoColumns)
					.Published(isLiveSite)
					.WhereEquals("NodeID", nodeId);

				// Each row becomes one PageInfo. With no rows, pageInfo stays null, so nothing is
				// cached and the method returns null.
				if (!DataHelper.DataSourceIsEmpty(documentQuery.Result))
				{
					var list = new List<PageInfo>();

					foreach (DataRow dataRow in (documentQuery).Result.Tables[0].Rows)
					{
						list.Add(new PageInfo(dataRow));
					}

					pageInfo = list;
				}

				if (pageInfo != null)
				{
					cs.CacheMinutes = cacheMinutes;
					if (cs.Cached)
					{
						// The nodeid|{nodeId} dependency evicts the cached list when that node
						// changes.
						cs.CacheDependency = CacheHelper.GetCacheDependency($"nodeid|{nodeId}");
					}
				}
				else
				{
					// Do not cache the null
					cs.CacheMinutes = 0;
				}

				return pageInfo;
			}, cacheSettings);

			if (documentData != null)
			{
				// Add missing data
				return mapper.Map<IEnumerable<Domain.Pages.PageInfo>>(documentData);
			}

			// Callers get null, not an empty sequence, when the node has no documents.
			return null;
		}

		public IEnumerable<Domain.Pages.PageInfo> GetPageTree(int nodeId, string culture, int siteId)
		{
			string currentSiteName = CMS.SiteProvider.SiteContext.CurrentSiteName;

			// GetContentTree builds its cache key from the same name, culture and siteId. An entry
			// stored by either method is therefore returned by both, even though GetContentTree
			// leaves out the CMS.Root row and this query keeps it.
			var cacheSettings = new CacheSettings(CMS.PortalEngine.PortalContext.ViewMode.IsLiveSite()
				? CacheHelper.CacheMinutes(currentSiteName)
				: 0, $"custompageinfotree", culture, siteId);

			// The loader returns the mapped pages as a dictionary keyed by NodeId, so that
			// dictionary is what gets cached. ToDictionary throws if two rows map to the same
			// NodeId.
			var treeData = CacheHelper.Cache(cs =>
			{
				// Execute query on DB
				double cacheMinutes = cs.CacheMinutes;
				cs.CacheMinutes = 0;

				IEnumerable<PageInfo> pageInfo = null;

				// Published(false) is passed whatever the view mode is.
				// CombineWithAnyCulture(true) lets nodes without the requested culture still
				// appear in another culture.
				MultiDocumentQuery documentQuery = new TreeProvider().SelectNodes()
					.Columns(PageInfoColumns)
					.OnSite(siteId, false)
					.Culture(culture)
					.CombineWithAnyCulture(true)
					.Published(false);

                if (!DataHelper.DataSourceIsEmpty(documentQuery.Result))
                {
                    var list = new List<PageInfo>();

                    foreach (DataRow dataRow in documentQuery.Result.Tables[0].Rows)
                    {
                        list.Add(new PageInfo(dataRow));
                    }

                    pageInfo = list;
                }

				if (pageInfo != null)
				{
					cs.CacheMinutes = cacheMinutes;
					if (cs.Cached)
					{
						// The dependency uses the lower-cased site name with the child-nodes key
						// of the root path /, tying the cached tree to changes anywhere under that
						// root.
						cs.CacheDependency = CacheHelper.GetCacheDependency($"node|{SiteInfoProvider.GetSiteName(siteId).ToLower()}|/|childnodes");
					}
				}
				else
				{
					// Do not cache the null
					cs.CacheMinutes = 0;
				}

				// Add missing data
				return mapper.Map<IEnumerable<Domain.Pages.PageInfo>>(pageInfo).ToDictionary(i => i.NodeId);
			}, cacheSettings);

			// The walk starts at the requested node and follows NodeParentId upward. Each page is
			// inserted at the front, so the list runs from the topmost ancestor down to the node.
			// Example: node 7 with parent 3, whose parent 1 has NodeParentId 0, gives [1, 3, 7].
			if (treeData?.ContainsKey(nodeId) == true)
			{
				var result = new List<Domain.Pages.PageInfo>();
				var tmpPageInfo = treeData[nodeId];

				while (tmpPageInfo != null)
				{
					result.Insert(0, tmpPageInfo);

					// The climb stops at a parent ID of 0 or less, or at a parent missing from the
					// dictionary; the page reached last becomes the first entry.
					if (tmpPageInfo.NodeParentId > 0 && treeData.ContainsKey(tmpPageInfo.NodeParentId))
					{
						tmpPageInfo = treeData[tmpPageInfo.NodeParentId];
					}
					else
					{
						tmpPageInfo = null;
					}
				}

				return result;
			}

			// A node that is not in the tree, or a tree that was not loaded, gives null.
			return null;
		}


		/// <summary>
		/// Returns the whole site tree keyed by node ID. GetPageInfo(siteId, culture, nodeId) uses
		/// it as its data source.
		/// </summary>
		public Dictionary<int, Domain.Pages.PageInfo> GetContentTree(string culture, int siteId)
		{
			string currentSiteName = SiteContext.CurrentSiteName;

			var cacheSettings = new CacheSettings(PortalContext.ViewMode.IsLiveSite()
				? CacheHelper.CacheMinutes(currentSiteName)
				: 0, $"custompageinfotree", culture, siteId);

			var treeData = CacheHelper.Cache(cs =>
			{
				// Execute query on DB
				double cacheMinutes = cs.CacheMinutes;
				cs.CacheMinutes = 0;

				IEnumerable<PageInfo> pageInfo = null;

				MultiDocumentQuery documentQuery = new TreeProvider().SelectNodes()
					.Columns(PageInfoColumns)
					.OnSite(siteId, false)
					.Culture(culture)
					.CombineWithAnyCulture(true)
					.Published(false)
					.WhereNotEquals("ClassName", "CMS.Root");

				if (!DataHelper.DataSourceIsEmpty(documentQuery.Result))
				{
					var list = new List<PageInfo>();

					foreach (DataRow dataRow in documentQuery.Result.Tables[0].Rows)
					{
						list.Add(new PageInfo(dataRow));
					}

					pageInfo = list;
				}

				if (pageInfo != null)
				{
					cs.CacheMinutes = cacheMinutes;
					if (cs.Cached)
					{
						cs.CacheDependency = CacheHelper.GetCacheDependency($"node|{SiteInfoProvider.GetSiteName(siteId).ToLower()}|/|childnodes");
					}
				}
				else
				{
					// Do not cache the null
					cs.CacheMinutes = 0;
				}

				// Add missing data
				return mapper.Map<IEnumerable<Domain.Pages.PageInfo>>(pageInfo).ToDictionary(i => i.NodeId);
			}, cacheSettings);

			return treeData;
		}

		public Domain.Pages.PageInfo GetPageInfoByType(int siteId, string culture, string pageType)
		{
			string currentSiteName = SiteContext.CurrentSiteName;

			// This method takes its cache time from PageInfoCacheHelper.CacheMinutes rather than
			// CacheHelper. It also checks the view mode against ViewModeEnum.LiveSite directly
			// rather than calling IsLiveSite.
			var cacheMinutes = PageInfoCacheHelper.CacheMinutes(currentSiteName);

			if (PortalContext.ViewMode != ViewModeEnum.LiveSite)
			{
				// Do not use the cached values for preview or edit modes
				cacheMinutes = 0;
			}

			var cacheSettings = new CacheSettings(cacheMinutes, "custompageinfobytype", currentSiteName, pageType, CacheHelper.GetCultureCacheKey(culture));

			// Get the result
			var documentData = CacheHelper.Cache(cs =>
			{
				// Execute query on DB
				double cacheTime = cs.CacheMinutes;
				cs.CacheMinutes = 0;

				PageInfo pageInfo = null;

				// This query has no Published filter in any view mode. It returns one page of the
				// given class name within the site and culture.
				DataSet dataSet = new TreeProvider().SelectNodes()
					.All()
					.Columns(PageInfoColumns)
					.WhereEquals("NodeSiteID", siteId)
					.WhereEquals("DocumentCulture", culture)
					.WhereEquals("ClassName", pageType)
					.TopN(1)
					.Result;

				if (!DataHelper.DataSourceIsEmpty(dataSet))
				{
					pageInfo = new PageInfo(dataSet.Tables[0].Rows[0]);
				}

				if (pageInfo != null)
				{
					cs.CacheMinutes = cacheTime;

					if (cs.Cached)
					{
						string[] dependencyCacheKeys = PageInfoCacheHelper.GetDependencyCacheKeys(pageInfo);
						cs.CacheDependency = CacheHelper.GetCacheDependency(dependencyCacheKeys);
					}
				}
				else
				{
					// Do not cache the null
					cs.CacheMinutes = 0;
				}

				return pageInfo;
			}, cacheSettings);

			if (documentData != null)
			{
				// Add missing data
				return mapper.Map<Domain.Pages.PageInfo>(documentData);
			}

			// Returns null when no page of that type exists; the null result is never cached, so
			// the next call queries again.
			return null;
		}
	}
}
