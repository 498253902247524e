namespace RalvaNix.Domain.Services.Zalrenex.Services
{
    using System;
    using System.Linq.Expressions;
    using RalvaNix.Domain.Abstractions;
    using RalvaNix.Domain.Abstractions.Zalrenex.Repositories.General;
    using RalvaNix.Domain.Zalrenex.General;

    public class RobotsTxtService
    {
        private readonly IRobotsTxtRepository robotsTxtRepository;

        public RobotsTxtService(IRobotsTxtRepository robotsTxtRepository)
        {
            this.robotsTxtRepository = robotsTxtRepository ?? throw new ArgumentNullException(nameof(robotsTxtRepository));
        }

        public RobotsTxt GetRobotsTxt(int siteId, string culture)
        {
            return this.robotsTxtRepository.GetSingle(siteId, culture);
        }
    }
}
