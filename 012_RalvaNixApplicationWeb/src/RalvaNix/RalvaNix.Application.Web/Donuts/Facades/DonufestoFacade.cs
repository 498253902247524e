/*
 * Fetches Donufesto image-and-text items for the current request's site and culture.
 * GetDonufestoImageAndTextItems reads the site id and current culture from SiteFacade, then passes
 * them with the caller's parent node id to DonufestoService. The service result is copied into a
 * new List with ToList, so callers get a concrete list rather than whatever sequence the service
 * returns.
 */
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.Donuts;
using RalvaNix.Domain.Services.Donuts.Services;

namespace RalvaNix.Application.Web.Donuts.Facades
{
    public class DonufestoFacade
    {
        private readonly SiteFacade siteFacade;
        private readonly DonufestoService donufestoService;

        public DonufestoFacade(
            SiteFacade siteFacade,
            DonufestoService donufestoService)
        {
            this.siteFacade = siteFacade;
            this.donufestoService = donufestoService;
        }

        public List<global::RalvaNix.Domain.Donuts.Pages.Donufesto.DonufestoImageAndTextItem> GetDonufestoImageAndTextItems(int nodeParentId)
        {
            var site = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();

            return this.donufestoService.GetDonufestoImageAndTextItems(site, culture, nodeParentId).ToList();
        }
    }
}
