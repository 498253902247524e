using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Routing;

using RalvaNix.Domain;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Pages;
using RalvaNix.Domain.Services.Pages;

namespace RalvaNix.Application.Web.Pages
{
    /// <summary>
    /// Page info facade
    /// </summary>
    public class PageInfoFacade
    {
        private readonly ISiteProvider siteProvider;
        private readonly PageInfoService pageInfoService;

        public const string ItemKey = "PageInfoFacade";

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="siteProvider"></param>
        /// <param name="pageInfoService"></param>
        public PageInfoFacade(ISiteProvider siteProvider, PageInfoService pageInfoService)
        {
            this.siteProvider = siteProvider;
            this.pageInfoService = pageInfoService;
        }

        /// <summary>
        /// Gets PageInfo of page by aliasPath and culture
        /// </summary>        
        public PageInfo GetPageInfo(string culture, string documentAliasPath)
        {
            int siteId = this.siteProvider.GetCurrentSiteId();

            return this.pageInfoService.GetPageInfo(siteId, culture, documentAliasPath);
        }

        /// <summary>
        /// Gets PageInfo of page by documentId
        /// </summary>        
        public PageInfo GetPageInfo(int documentId)
        {
            return this.pageInfoService.GetPageInfo(documentId);
        }

        /// <summary>
        /// Gets PageInfo of page by nodeGuid and culture
        /// </summary>        
        public PageInfo GetPageInfo(string culture, Guid nodeGuid)
        {
            int siteId = this.siteProvider.GetCurrentSiteId();

            return this.pageInfoService.GetPageInfo(siteId, culture, nodeGuid);
        }

        /// <summary>
        /// Gets PageInfo of page by url and culture
        /// </summary>        
        public PageInfo GetPageInfoByUrl(int siteId, string culture, string url)
        {
            return this.pageInfoService.GetPageInfoByUrl(siteId, culture, url);
        }

        /// <summary>
        /// Gets PageInfo of page by nodeAliasPath and culture
        /// </summary>        
        public PageInfo GetPageInfoByNodeAliasPath(string culture, string nodeAliasPath)
        {
            int siteId = this.siteProvider.GetCurrentSiteId();
            return this.pageInfoService.GetPageInfoByNodeAliasPath(siteId, culture, nodeAliasPath);
        }

        /// <summary>
        /// Gets Node cultures of page by nodeId
        /// </summary>
        public List<PageInfo> GetNodeCultures(int nodeId)
        {
            return this.pageInfoService.GetNodeCultures(nodeId).ToList();
        }

        /// <summary>
        /// Gets PageInfo tree of passed page
        /// </summary>        
        public IEnumerable<PageInfo> GetCurrentPageTree(RouteData routeData)
        {
            if (!routeData.Values.ContainsKey("pageInfo"))
            {
                return null;
            }

            var pageInfo = (PageInfo)routeData.Values["pageInfo"];
            return this.pageInfoService.GetPageTree(pageInfo.NodeId, pageInfo.Culture, pageInfo.SiteId);
        }

        /// <summary>
        /// Gets parent PageInfo of passed page
        /// </summary>        
        public PageInfo GetPageParent(BasePage page)
        {
            return this.pageInfoService.GetPageParent(page.NodeId, page.Culture, page.SiteId);
        }
    }
}
