namespace RalvaNix.Application.Web.Calrator.Facades
{
    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Domain.Calrator.Pages;
    using global::RalvaNix.Domain.Services.Calrator.Services;

    /// <summary>
    /// The home page facade.
    /// </summary>
    public class HomePageFacade
    {
        private readonly HomePageService homePageService;
        private readonly SiteFacade siteFacade;

        /// <summary>
        /// Initializes a new instance of the <see cref="HomePageFacade" /> class.
        /// </summary>
        /// <param name="homePageService">The home page item service.</param>
        /// <param name="siteFacade">The site facade.</param>
        public HomePageFacade(
            HomePageService homePageService,
            SiteFacade siteFacade)
        {
            this.homePageService = homePageService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Gets the home page.
        /// </summary>
        /// <returns>
        /// home page.
        /// </returns>
        public HomePage GetHomePage()
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();
            return this.homePageService.GetHomePage(siteId, culture);
        }
    }
}
