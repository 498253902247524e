/*
 * Returns the slider items under a node alias path, limited to the current site and culture
 * provided by SiteFacade.
 */
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Services.RalvaNix.Services;
using RalvaNix.Domain.RalvaNix.Pages;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.RalvaNix.Facades
{
    public class SliderFacade
    {
        private readonly SliderService sliderService;
        private readonly SiteFacade siteFacade;

        public SliderFacade(SliderService sliderService, SiteFacade siteFacade)
        {
            this.sliderService = sliderService;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// The alias path is passed through without checks. Site id and culture are read on every
        /// call, with no default-culture fallback. The service's sequence is returned directly.
        /// </summary>
        public IEnumerable<SliderItem> GetSliderItemsByNodeAliasPath(string nodeAliasPath)
        {
            var siteId = this.siteFacade.GetCurrentSiteId();
            var culture = this.siteFacade.GetCurrentCulture();

            return this.sliderService.GetSliderItemsByNodeAliasPath(siteId, culture, nodeAliasPath);
        }
    }
}
