namespace RalvaNix.Application.Web.Calrator.Facades
{
    using System.Collections.Generic;
    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Domain.Calrator;
    using global::RalvaNix.Domain.Services.Calrator.Services;

    /// <summary>
    /// The Not found page facade.
    /// </summary>
    public class NotFoundPageFacade
    {
        private readonly NotFoundService notFoundService;
        private readonly SiteFacade siteFacade;

        /// <summary>
        /// Initializes a new instance of the <see cref="NotFoundPageFacade" /> class.
        /// </summary>
        /// <param name="notFoundService">The not found service.</param>
        /// <param name="siteFacade">The site facade.</param>
        public NotFoundPageFacade(
            NotFoundService notFoundService,
            SiteFacade siteFacade)
        {
            this.notFoundService = notFoundService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Gets the not found page.
        /// </summary>
        /// <returns>not found page.</returns>
        public NotFoundPage GetNotFoundPage()
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            return this.notFoundService.GetNotFoundPage(siteId, culture);
        }

        /// <summary>
        /// Gets the not founds.
        /// </summary>
        /// <returns>not found pages.</returns>
        public IEnumerable<NotFoundPage> GetNotFounds()
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            return this.notFoundService.GetNotFoundPages(siteId, culture);
        }
    }
}
