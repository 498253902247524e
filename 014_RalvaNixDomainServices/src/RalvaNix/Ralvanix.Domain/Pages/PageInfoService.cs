/*
 * Looks up PageInfo records through an injected IPageInfoProvider by alias path, document id, node
 * GUID, URL, node alias path or page type, and returns node culture variants and page trees. Most
 * methods pass straight through. GetNodeCulture and GetPageParent add their own selection on top
 * of the provider's results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Pages;

namespace RalvaNix.Domain.Services.Pages
{
	public class PageInfoService
	{
		private readonly IPageInfoProvider pageInfoProvider;
		
		public PageInfoService(IPageInfoProvider pageInfoProvider)
		{
			this.pageInfoProvider = pageInfoProvider;
		}

		public PageInfo GetPageInfo(int siteId, string culture, string documentAliasPath)
		{
			return pageInfoProvider.GetPageInfo(siteId, culture, documentAliasPath);
		}

		public PageInfo GetPageInfo(int documentId)
		{
			return pageInfoProvider.GetPageInfo(documentId);
		}

		public PageInfo GetPageInfo(int siteId, string culture, Guid nodeGuid)
		{
			return pageInfoProvider.GetPageInfo(siteId, culture, nodeGuid);
		}

		public PageInfo GetPageInfoByUrl(int siteId, string culture, string url)
		{
			return pageInfoProvider.GetPageInfoByUrl(siteId, culture, url);
		}

		public PageInfo GetPageInfoByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
		{
			return pageInfoProvider.GetPageInfoByNodeAliasPath(siteId, culture, nodeAliasPath);
		}

		public PageInfo GetNodeCulture(int nodeId, string culture)
		{
			// Both sides are lowercased, so "EN-us" finds a variant stored as "en-US". When no
			// variant matches, the result is null.
			return pageInfoProvider.GetNodeCultures(nodeId).FirstOrDefault(x => x.Culture.ToLower() == culture.ToLower());
		}

		public IEnumerable<PageInfo> GetNodeCultures(int nodeId)
		{
			return pageInfoProvider.GetNodeCultures(nodeId);
		}

		public IEnumerable<PageInfo> GetPageTree(int nodeId, string culture, int siteId)
		{
			return pageInfoProvider.GetPageTree(nodeId, culture, siteId);
		}

		public PageInfo GetPageInfoByType(int siteId, string culture, string pageType)
		{
			return pageInfoProvider.GetPageInfoByType(siteId, culture, pageType);
		}

		public PageInfo GetPageParent(int nodeId, string culture, int siteId)
		{
			// The tree is reversed and its first entry skipped. If the provider lists it root
			// first and ending at the node, for example [root, section, page], the result is
			// section. A tree with one entry or none gives null.
			return pageInfoProvider.GetPageTree(nodeId, culture, siteId).Reverse().Skip(1).FirstOrDefault();
		}
	}
}
