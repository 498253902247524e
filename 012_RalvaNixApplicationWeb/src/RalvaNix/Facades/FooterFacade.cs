/*
 * Loads the footer for the current site and culture by delegating to FooterService.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Services.RalvaNix.Services;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class FooterFacade
    {
        private readonly FooterService footerService;

        private readonly SiteFacade siteFacade;

        public FooterFacade(FooterService footerService, SiteFacade siteFacade)
        {
            this.footerService = footerService;
            this.siteFacade = siteFacade;
        }

        public FooterAggregate GetFooter()
        {
            var siteId = siteFacade.GetCurrentSiteId();
            var culture = siteFacade.GetCurrentCulture();

            // No node is involved: the footer is resolved only by site id and culture. The culture
            // has no default fallback here.
            return footerService.GetFooter(siteId, culture);
        }
    }
}
