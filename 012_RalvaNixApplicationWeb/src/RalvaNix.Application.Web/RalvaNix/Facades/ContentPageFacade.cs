/*
 * Gives the web layer its content pages: one by document id, all pages of the current site and
 * culture, the pages under a parent node, or those under a node alias path. Every lookup except
 * the document-id one first reads the site id and culture from SiteFacade. It passes them to
 * ContentPageService ahead of its own filter.
 */
using System.Collections.Generic;

using Jalvetix.Common.Utils;

using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class ContentPageFacade
    {
        private readonly ContentPageService contentPageService;
        private readonly SiteFacade siteFacade;

        public ContentPageFacade(ContentPageService contentPageService, SiteFacade siteFacade)
        {
            this.contentPageService = contentPageService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// No site or culture filter is applied here; the document id alone is sent to the service.
        /// </summary>
        public ContentPage GetContentPage(int documentId)
        {
            return contentPageService.GetContentPage(documentId);
        }

        public IEnumerable<ContentPage> GetContentPages()
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var cultureAlias = this.siteFacade.GetCurrentCulture();

            return contentPageService.GetContentPages(siteId, cultureAlias);
        }

        public IEnumerable<ContentPage> GetContentPagesByNodeParentId(int nodePatentId)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var cultureAlias = this.siteFacade.GetCurrentCulture();

            return contentPageService.GetContentPagesByNodeParentId(siteId, cultureAlias, nodePatentId);
        }

        public IEnumerable<ContentPage> GetContentPagesByNodeAliasPath(string nodeAliasPath)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var cultureAlias = this.siteFacade.GetCurrentCulture();

            return contentPageService.GetContentPagesByNodeAliasPath(siteId, cultureAlias, nodeAliasPath);
        }
    }
}
