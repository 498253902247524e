/*
 * Fetches teaser panels for a widget node and relationship in the current site and culture. The
 * generic entry point chooses the site-specific service call by the current site name. The two
 * typed methods call their service method directly and do not check which site is current.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Zalrenex.Widgets.TeaserPanel;
using RalvaNix.Domain.Services.Zalrenex.Services.Widgets;
using RalvaNix.Domain.TeaserPanel;
using System;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
	public class TeaserPanelFacade
	{
		private readonly TeaserPanelService teaserPanelService;
		private readonly SiteFacade siteFacade;

		public TeaserPanelFacade(TeaserPanelService teaserPanelService, SiteFacade siteFacade)
		{
			this.teaserPanelService = teaserPanelService;
			this.siteFacade = siteFacade;
		}

		public ITeaserPanel<TeaserPanelItemBase> GetTeaserPanel(Guid widgetNodeGuid, string relationshipName)
		{
			var siteId = siteFacade.GetCurrentSiteId();
			var culture = siteFacade.GetCurrentCulture();
			var siteName = siteFacade.GetCurrentSiteName();

			// The match is exact and case-sensitive, so "zalrenex" or a null site name falls to
			// the default branch and throws.
			switch (siteName)
			{
				case "Zalrenex":
					return teaserPanelService.GetTeaserPanelZalrenex(siteId, culture, widgetNodeGuid, relationshipName);
				case "BakerySolutions":
					// This path passes no teaser page type; a caller that needs one uses
					// GetTeaserPanelBakerySolution instead.
					return teaserPanelService.GetTeaserPanelBakerySolutions(siteId, culture, widgetNodeGuid, relationshipName, null);
				default:
					throw new NotImplementedException($"Teaser item widget for site {siteName} does not exist.");
			}
		}

		/// <summary>
		/// Gets teaser panel specified for Zalrenex.
		/// </summary>
		public TeaserPanel<TeaserPanelItemZalrenex> GetTeaserPanelZalrenex(Guid widgetNodeGuid, string relationshipName)
		{
			var siteId = siteFacade.GetCurrentSiteId();
			var culture = siteFacade.GetCurrentCulture();

			return teaserPanelService.GetTeaserPanelZalrenex(siteId, culture, widgetNodeGuid, relationshipName);
		}

		/// <summary>
		/// Gets teaser panel specified for Bakery Solutions.
		/// </summary>
		public TeaserPanel<TeaserPanelItemBakerySolution> GetTeaserPanelBakerySolution(Guid widgetNodeGuid, string relationshipName, string teaserPageType)
		{
			var siteId = siteFacade.GetCurrentSiteId();
			var culture = siteFacade.GetCurrentCulture();

			return teaserPanelService.GetTeaserPanelBakerySolutions(siteId, culture, widgetNodeGuid, relationshipName, teaserPageType);
		}
	}
}
