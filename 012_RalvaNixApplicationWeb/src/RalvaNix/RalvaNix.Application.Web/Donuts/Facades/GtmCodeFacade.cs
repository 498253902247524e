/*
 * Returns the GTM code for the current site by handing FooterService-style lookup to
 * GtmCodeService with the site id, the default culture and the caller's culture alias.
 */
using System.Web;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.Donuts;
using RalvaNix.Domain.Services.Donuts.Services;

namespace RalvaNix.Application.Web.Donuts.Facades
{
    public class GtmCodeFacade
    {
        private readonly GtmCodeService gtmCodeService;
        private readonly SiteFacade siteFacade;

        public GtmCodeFacade(
            GtmCodeService gtmCodeService,
            SiteFacade siteFacade)
        {
            this.gtmCodeService = gtmCodeService;
            this.siteFacade = siteFacade;
        }

        public string GetGtmCode(string cultureAlias)
        {
            var site = this.siteFacade.GetCurrentSiteId();
            // Uses the site's default culture rather than the request's current culture; the
            // requested culture arrives separately as cultureAlias.
            var culture = this.siteFacade.GetDefaultCulture();

            return this.gtmCodeService.GetGtmCode(site, culture, cultureAlias);
        }
    }
}
