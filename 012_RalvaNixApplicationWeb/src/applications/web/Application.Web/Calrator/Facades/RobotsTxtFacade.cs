namespace RalvaNix.Application.Web.Calrator.Facades
{
    using System;
    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Domain.Services.RalvaNix.Services;

    /// <summary>
    /// The robots txt facade.
    /// </summary>
    public class RobotsTxtFacade
    {
        private readonly RobotsTxtService robotsTxtService;
        private readonly SiteFacade siteFacade;

        /// <summary>
        /// Initializes a new instance of the <see cref="RobotsTxtFacade"/> class.
        /// </summary>
        /// <param name="robotsTxtService">The robots txt service.</param>
        /// <param name="siteFacade">The site facade.</param>
        public RobotsTxtFacade(RobotsTxtService robotsTxtService, SiteFacade siteFacade)
        {
            this.robotsTxtService = robotsTxtService ?? throw new ArgumentNullException(nameof(robotsTxtService));
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Gets this instance.
        /// </summary>
        /// <returns>Robots txt.</returns>
        public string GetRobotsTxt()
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetDefaultCulture();
            var result = this.robotsTxtService.GetRobotsTxt(siteId, culture);

            return result?.Text;
        }
    }
}
