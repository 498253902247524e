/*
 * Fetches the social media links content for a node GUID in the current culture through
 * SocialMediaLinksService.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;
using System;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class SocialMediaLinksFacade
    {
        private readonly SocialMediaLinksService socialMediaLinksService;

        private readonly SiteFacade siteFacade;

        public SocialMediaLinksFacade(SocialMediaLinksService socialMediaLinksService, SiteFacade siteFacade)
        {
            this.siteFacade = siteFacade;
            this.socialMediaLinksService = socialMediaLinksService;
        }

        public SocialMediaLinksAggregate GetSocialMediaLinksByNodeGuid(Guid nodeGuid)
        {
            var culture = siteFacade.GetCurrentCulture();

            // No site id is passed. The culture comes before the node GUID, the same order the
            // organisation map lookup uses. The current culture has no default fallback.
            return socialMediaLinksService.GetSocialMediaLinksByNodeGuid(culture, nodeGuid);
        }

    }
}
