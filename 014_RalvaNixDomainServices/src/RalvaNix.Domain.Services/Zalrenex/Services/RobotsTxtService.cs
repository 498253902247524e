/*
 * Returns the robots.txt entity for a site and culture straight from the repository.
 */
namespace RalvaNix.Domain.Services.Zalrenex.Services
{
    using System;
    using System.Linq.Expressions;
    using global::RalvaNix.Domain.Abstractions;
    using global::RalvaNix.Domain.Abstractions.Zalrenex.Repositories.General;
    using global::RalvaNix.Domain.Zalrenex.General;

    public class RobotsTxtService
    {
        private readonly IRobotsTxtRepository robotsTxtRepository;

        public RobotsTxtService(IRobotsTxtRepository robotsTxtRepository)
        {
            // Throws ArgumentNullException if the repository is null, so the error shows up when
            // the service is created rather than on the first request.
            this.robotsTxtRepository = robotsTxtRepository ?? throw new ArgumentNullException(nameof(robotsTxtRepository));
        }

        public RobotsTxt GetRobotsTxt(int siteId, string culture)
        {
            return this.robotsTxtRepository.GetSingle(siteId, culture);
        }
    }
}
