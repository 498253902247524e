namespace RalvaNix.Application.Web.Calrator.Facades
{
    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Domain.Calrator.Headers;
    using global::RalvaNix.Domain.Services.Calrator.Services;

    /// <summary>
    /// The header facade.
    /// </summary>
    public class HeaderFacade
    {
        private readonly HeaderService headerService;
        private readonly SiteFacade siteFacade;

        /// <summary>
        /// Initializes a new instance of the <see cref="HeaderFacade"/> class.
        /// </summary>
        /// <param name="headerService">The header service.</param>
        /// <param name="siteFacade">The site facade.</param>
        public HeaderFacade(HeaderService headerService, SiteFacade siteFacade)
        {
            this.headerService = headerService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Gets the header.
        /// </summary>
        /// <returns>Header model.</returns>
        public HeaderAggregate GetHeader()
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            var defaultCulture = this.siteFacade.GetDefaultCulture();
            return this.headerService.GetHeader(siteId, culture, defaultCulture);
        }
    }
}
