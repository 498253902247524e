/*
 * Looks up PageInfo records in several ways: by document id alone, or by site and culture with a
 * URL path, node id, node Guid, URL, node alias path or page type. It also lists the culture
 * versions of a node and the page tree under a node for a culture and site.
 */
using System;
using System.Collections.Generic;
using RalvaNix.Domain.Pages;

namespace RalvaNix.Domain.Abstractions.Providers
{
    public interface IPageInfoProvider
    {
        PageInfo GetPageInfo(int siteId, string culture, string urlPath);
        PageInfo GetPageInfo(int siteId, string culture, int nodeId);
        PageInfo GetPageInfo(int siteId, string culture, Guid nodeGuid);
        PageInfo GetPageInfo(int documentId);
        /// <summary>
        /// This lookup needs its own name because GetPageInfo(int, string, string) already takes a
        /// URL path, and overloads cannot share a signature.
        /// </summary>
        PageInfo GetPageInfoByUrl(int siteId, string culture, string url);
        PageInfo GetPageInfoByNodeAliasPath(int siteId, string culture, string nodeAliasPath);
        IEnumerable<PageInfo> GetNodeCultures(int nodeId);
        IEnumerable<PageInfo> GetPageTree(int nodeId, string culture, int siteId);
        PageInfo GetPageInfoByType(int siteId, string culture, string pageType);
    }
}
