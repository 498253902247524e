/*
 * Returns the robots.txt text for the current site, always looked up in the site's default
 * culture. The service result may be null, and in that case the returned text is null too.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Services.Zalrenex.Services;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
    public class RobotsTxtFacade
    {
        private readonly RobotsTxtService robotsTxtService;
        private readonly SiteFacade siteFacade;

        public RobotsTxtFacade(ISiteCultureProvider cultureProvider, RobotsTxtService robotsTxtService, SiteFacade siteFacade)
        {
            this.robotsTxtService = robotsTxtService;
            this.siteFacade = siteFacade;
        }

        public string GetRobotsTxt()
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetDefaultCulture();

            var robotsTxt = robotsTxtService.GetRobotsTxt(siteId, culture);

            return robotsTxt?.Text;
        }
    }
}
