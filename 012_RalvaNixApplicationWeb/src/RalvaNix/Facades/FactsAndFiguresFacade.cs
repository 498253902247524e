/*
 * Loads the facts-and-figures content for one page node, scoped to the current site and the
 * current culture taken from SiteFacade.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;
using System;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class FactsAndFiguresFacade
    {
        private readonly FactsAndFiguresService factsAndFiguresService;

        private readonly SiteFacade siteFacade;

        public FactsAndFiguresFacade(FactsAndFiguresService factsAndFiguresService, SiteFacade siteFacade)
        {
            this.factsAndFiguresService = factsAndFiguresService;
            this.siteFacade = siteFacade;
        }

        public FactsAndFiguresAggregate GetFactsAndFigures(Guid nodeGuid)
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();

            // Site and culture are read again on each call. The service result is returned as is,
            // with no fallback culture applied here.
            return factsAndFiguresService.GetFactsAndFiguresByNodeGuid(siteId, culture, nodeGuid);
        }

    }
}
