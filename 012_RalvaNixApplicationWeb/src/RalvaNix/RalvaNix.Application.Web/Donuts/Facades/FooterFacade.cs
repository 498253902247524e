/*
 * Returns the footer for the current site and culture by reading both from SiteFacade and passing
 * them to FooterService. There is no fallback culture here, unlike the header lookup.
 */
using System.Web;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Donuts.Pages.Footers;
using RalvaNix.Domain.Services.Donuts;
using RalvaNix.Domain.Services.Donuts.Services;

namespace RalvaNix.Application.Web.Donuts.Facades
{
    public class FooterFacade
    {
        private readonly SiteFacade siteFacade;
        private readonly FooterService footerService;

        public FooterFacade(
            SiteFacade siteFacade,
            FooterService footerService)
        {
            this.siteFacade = siteFacade;
            this.footerService = footerService;
        }

        public Footer GetFooter()
        {
            var site = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();

            return this.footerService.GetFooter(site, culture);
        }
    }
}
