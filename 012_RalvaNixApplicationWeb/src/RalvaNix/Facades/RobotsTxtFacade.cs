/*
 * Returns the robots.txt text for the current site, always read in the site's default culture
 * rather than the current one.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.RalvaNix.Services;
using System;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class RobotsTxtFacade
    {
        private readonly RobotsTxtService robotsTxtService;

        private readonly SiteFacade siteFacade;

        public RobotsTxtFacade(RobotsTxtService robotsTxtService, SiteFacade siteFacade)
        {
            // Only this dependency is null-checked at construction. A null service fails here with
            // ArgumentNullException instead of failing later on first use.
            this.robotsTxtService = robotsTxtService ?? throw new ArgumentNullException(nameof(robotsTxtService));
            this.siteFacade = siteFacade;
        }

        public string GetRobotsTxt()
        {
            int siteId = this.siteFacade.GetCurrentSiteId();
            string culture = this.siteFacade.GetDefaultCulture();

            // The null-conditional access means a null result from the service yields a null
            // string instead of throwing.
            return this.robotsTxtService.GetRobotsTxt(siteId, culture)?.Text;
        }
    }
}
