namespace RalvaNix.Application.Web.Calrator.Facades
{
    using System;
    using global::RalvaNix.Application.Web.Facades;
    using global::RalvaNix.Domain.Calrator.Pages;
    using global::RalvaNix.Domain.Services.Calrator.Services;

    /// <summary>
    /// The Stories facade.
    /// </summary>
    public class StoriesFacade
    {
        private readonly StoriesService storiesService;
        private readonly SiteFacade siteFacade;

        /// <summary>
        /// Initializes a new instance of the <see cref="StoriesFacade"/> class.
        /// </summary>
        /// <param name="storiesService">The Stories service.</param>
        /// <param name="siteFacade">The site facade.</param>
        public StoriesFacade(
            StoriesService storiesService,
            SiteFacade siteFacade)
        {
            this.storiesService = storiesService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Gets the Stories by node unique identifier.
        /// </summary>
        /// <param name="nodeGuid">The node unique identifier.</param>
        /// <returns>Stories aggregate.</returns>
        public StoriesAggregate GetStoriesByNodeGuid(Guid nodeGuid)
        {
            var culture = this.siteFacade.GetCurrentCulture();
            return this.storiesService.GetStoriesByNodeGuid(culture, nodeGuid);
        }
    }
}
