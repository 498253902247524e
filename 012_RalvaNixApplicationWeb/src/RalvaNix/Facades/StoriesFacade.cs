/*
 * Fetches the stories content for a node GUID in the current culture through StoriesService.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;
using System;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class StoriesFacade
    {
        private readonly StoriesService storiesService;

        private readonly SiteFacade siteFacade;

        public StoriesFacade(StoriesService storiesService, SiteFacade siteFacade)
        {
            this.storiesService = storiesService;
            this.siteFacade = siteFacade;
        }

        public StoriesAggregate GetStoriesByNodeGuid(Guid nodeGuid)
        {
            var culture = siteFacade.GetCurrentCulture();

            // Only the culture and node GUID go to the service, with no site id. The culture is
            // used as SiteFacade returns it.
            return storiesService.GetStoriesByNodeGuid(culture, nodeGuid);
        }

    }
}
