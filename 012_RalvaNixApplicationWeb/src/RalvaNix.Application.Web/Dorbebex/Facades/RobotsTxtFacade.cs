/*
 * Returns the robots.txt text stored for the current site, looked up by the site id together with
 * the site's default culture rather than the current one.
 */
using System;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.Dorbebex.Services;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class RobotsTxtFacade
    {
        private readonly RobotsTxtService robotsTxtService;
        private readonly SiteFacade siteFacade;

        public RobotsTxtFacade(RobotsTxtService robotsTxtService, SiteFacade siteFacade)
        {
            this.robotsTxtService = robotsTxtService ?? throw new ArgumentNullException(nameof(robotsTxtService));
            this.siteFacade = siteFacade;
        }

        public string GetRobotsTxt()
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetDefaultCulture();

            var robotsTxt = robotsTxtService.GetRobotsTxt(siteId, culture);

            // Yields null when the service finds no entry for this site and culture.
            return robotsTxt?.Text;
        }
    }
}
