/*
 * Returns the robots.txt record for a site and culture exactly as the repository supplies it.
 */
using System;
using RalvaNix.Domain.Abstractions.Dorbebex.Repositories.General;
using RalvaNix.Domain.Dorbebex.General;

namespace RalvaNix.Domain.Services.Dorbebex.Services
{
    public class RobotsTxtService
    {
        private readonly IRobotsTxtRepository robotsTxtRepository;

        public RobotsTxtService(IRobotsTxtRepository robotsTxtRepository)
        {
            // A missing repository is rejected when the service is built, not when it is first
            // used.
            this.robotsTxtRepository = robotsTxtRepository ?? throw new ArgumentNullException(nameof(robotsTxtRepository));
        }

        public RobotsTxt GetRobotsTxt(int siteId, string culture)
        {
            var robotsTxt = robotsTxtRepository.GetSingle(siteId, culture);

            return robotsTxt;
        }
    }
}
