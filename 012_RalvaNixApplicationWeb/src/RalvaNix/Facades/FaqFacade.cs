/*
 * Fetches the FAQ content for one page node, scoped to the current site and culture that
 * SiteFacade reports.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;
using System;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class FaqFacade
    {
        private readonly FaqService faqService;

        private readonly SiteFacade siteFacade;

        public FaqFacade(FaqService faqService, SiteFacade siteFacade)
        {
            this.faqService = faqService;
            this.siteFacade = siteFacade;
        }

        public FaqAggregate GetFaq(Guid nodeGuid)
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();

            // The culture is passed exactly as SiteFacade returns it, with no default-culture
            // fallback. The aggregate comes back from the service unchanged.
            return faqService.GetFaqByNodeGuid(siteId, culture, nodeGuid);
        }

    }
}
