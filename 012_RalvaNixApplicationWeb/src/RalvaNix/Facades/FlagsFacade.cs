/*
 * Fetches the flags content for a node by its GUID in the current culture. No site id is passed to
 * the service.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;
using System;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class FlagsFacade
    {
        private readonly FlagsService flagsService;

        private readonly SiteFacade siteFacade;

        public FlagsFacade(FlagsService flagsService, SiteFacade siteFacade)
        {
            this.flagsService = flagsService;
            this.siteFacade = siteFacade;
        }

        public FlagsAggregate GetFlagsByNodeGuid(Guid nodeGuid)
        {
            var culture = siteFacade.GetCurrentCulture();

            // The argument order is node GUID, then culture, unlike the (siteId, culture, ...)
            // order the site-scoped services use.
            return flagsService.GetFlagsByNodeGuid(nodeGuid, culture);
        }
    }
}
