/*
 * Lists content carousel item pages under a node alias path for the current site and culture. The
 * site ID and culture come from the site facade and are passed with the path to the carousel
 * service, whose sequence is returned as is.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Zalrenex.Widgets.ContentCarousel;
using RalvaNix.Domain.Services.Zalrenex.Services.Widgets;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.Zalrenex.Facades.Widgets
{
	public class ContentCarouselFacade
	{
		private readonly ContentCarouselService contentCarouselService;
		private readonly SiteFacade siteFacade;
		public ContentCarouselFacade(ContentCarouselService contentCarouselService, SiteFacade siteFacade)
		{
			this.contentCarouselService = contentCarouselService;
			this.siteFacade = siteFacade;
		}

		public IEnumerable<ContentCarouselItemPage> GetContentCarouselItemsByNodeAliasPath(string nodeAliasPath)
		{
			var siteId = siteFacade.GetCurrentSiteId();
			var culture = siteFacade.GetCurrentCulture();
			return contentCarouselService.GetContentCarouselItemsByNodeAliasPath(siteId, culture, nodeAliasPath);
		}
	}
}
