namespace RalvaNix.Application.Web.Calrator.Facades
{
    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Domain.Calrator.Footers;
    using global::RalvaNix.Domain.Services.Calrator.Services;

    /// <summary>
    /// The footer facade.
    /// </summary>
    public class FooterFacade
    {
        private readonly FooterService footerService;
        private readonly SiteFacade siteFacade;

        /// <summary>
        /// Initializes a new instance of the <see cref="FooterFacade" /> class.
        /// </summary>
        /// <param name="footerService">The footer page service.</param>
        /// <param name="siteFacade">The site facade.</param>
        public FooterFacade(
            FooterService footerService,
            SiteFacade siteFacade)
        {
            this.footerService = footerService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Gets the current Footer.
        /// </summary>
        /// <returns>Current Footer.</returns>
        public FooterAggregate GetFooter()
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            return this.footerService.GetFooter(siteId, culture);
        }
    }
}
