/*
 * Returns the product navigation widget for a node. It reads the current site ID and culture from
 * the site facade and passes both, with the node GUID, to the product navigation service, whose
 * result is returned unchanged.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Zalrenex.Widgets;
using RalvaNix.Domain.Services.Zalrenex.Services.Widgets;
using System;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
	public class ProductNavigationFacade
	{
		private readonly ProductNavigationService productNavigationService;
		private readonly SiteFacade siteFacade;

		public ProductNavigationFacade(ProductNavigationService productNavigationService, SiteFacade siteFacade)
		{
			this.productNavigationService = productNavigationService;
			this.siteFacade = siteFacade;
		}

		public ProductNavigation GetProductNavigationWidget(Guid navigationNodeGuid)
		{
			var siteId = siteFacade.GetCurrentSiteId();
			var culture = siteFacade.GetCurrentCulture();

			return productNavigationService.GetProductNavigationWidget(siteId, culture, navigationNodeGuid);
		}
	}
}
