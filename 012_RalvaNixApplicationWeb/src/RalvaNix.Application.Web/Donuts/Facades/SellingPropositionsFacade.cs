/*
 * Returns the selling-proposition items under a parent node for the current site and culture,
 * reading both from SiteFacade before querying SellingPropositionsService.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Donuts.Pages.SellingPropositions;
using RalvaNix.Domain.Services.Donuts.Services;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Application.Web.Donuts.Facades
{
    public class SellingPropositionsFacade
    {
        private readonly SiteFacade siteFacade;
        private readonly SellingPropositionsService sellingPropositionsService;

        public SellingPropositionsFacade(SiteFacade siteFacade, SellingPropositionsService sellingPropositionsService)
        {
            this.siteFacade = siteFacade;
            this.sellingPropositionsService = sellingPropositionsService;
        }

        public List<SellingPropositionItem> GetSellingPropositionItems(int nodeParentId)
        {
            int siteId = siteFacade.GetCurrentSiteId();
            string culture = siteFacade.GetCurrentCulture();
            // The site id and culture come before nodeParentId in the service call, and ToList
            // copies the returned sequence into a list for the caller.
            return sellingPropositionsService.GetSellingPropositionItems(siteId, culture, nodeParentId).ToList();
        }
    }
}
