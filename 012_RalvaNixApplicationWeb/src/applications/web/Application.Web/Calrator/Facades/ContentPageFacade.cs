namespace RalvaNix.Application.Web.Calrator.Facades
{
    using System.Collections.Generic;
    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Domain.Calrator.Pages;
    using global::RalvaNix.Domain.Services.Calrator.Services;

    /// <summary>
    /// The content page facade.
    /// </summary>
    public class ContentPageFacade
    {
        private readonly ContentPageService contentPageService;
        private readonly SiteFacade siteFacade;

        /// <summary>
        /// Initializes a new instance of the <see cref="ContentPageFacade" /> class.
        /// </summary>
        /// <param name="contentPageService">The content page service.</param>
        /// <param name="siteFacade">The site facade.</param>
        public ContentPageFacade(
            ContentPageService contentPageService,
            SiteFacade siteFacade)
        {
            this.contentPageService = contentPageService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Gets the content page.
        /// </summary>
        /// <param name="documentId">The documentId.</param>
        /// <returns>content page.</returns>
        public ContentPage GetContentPage(int documentId)
        {
            return this.contentPageService.GetContentPage(documentId);
        }

        /// <summary>
        /// Gets the content pages.
        /// </summary>
        /// <returns>The collection of the pages.</returns>
        public IEnumerable<ContentPage> GetContentPages()
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            return this.contentPageService.GetContentPages(siteId, culture);
        }

        /// <summary>
        /// Gets the content pages by node parent identifier.
        /// </summary>
        /// <param name="nodePatentId">The node patent identifier.</param>
        /// <returns>Content pages.</returns>
        public IEnumerable<ContentPage> GetContentPagesByNodeParentId(int nodePatentId)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            return this.contentPageService.GetContentPagesByNodeParentId(siteId, culture, nodePatentId);
        }

        /// <summary>
        /// Gets the content pages by node alias path.
        /// </summary>
        /// <param name="nodeAliasPath">The node alias path.</param>
        /// <returns>content pages.</returns>
        public IEnumerable<ContentPage> GetContentPagesByNodeAliasPath(string nodeAliasPath)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            return this.contentPageService.GetContentPagesByNodeAliasPath(siteId, culture, nodeAliasPath);
        }
    }
}
