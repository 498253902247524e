/*
 * Fetches the single robots.txt record for a site and culture by delegating to the repository's
 * GetSingle.
 */
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    public class RobotsTxtService
    {
        private IRobotsTxtRepository robotsTxtRepository;

        public RobotsTxtService(IRobotsTxtRepository robotsTxtRepository)
        {
            this.robotsTxtRepository = robotsTxtRepository;
        }

        public RobotsTxt GetRobotsTxt(int siteId, string culture)
        {
            // How an absent or duplicate record is handled is left to GetSingle.
            return this.robotsTxtRepository.GetSingle(siteId, culture);
        }
    }
}
