/*
 * Returns the slider items for a site, culture and node alias path by forwarding all three
 * arguments to the injected repository. It adds no sorting, filtering or null handling, so the
 * repository's sequence passes straight through.
 */
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using System.Collections.Generic;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    public class SliderService
    {
        private ISliderItemRepository sliderItemRepository;

        public SliderService(ISliderItemRepository sliderItemRepository)
        {
            this.sliderItemRepository = sliderItemRepository;
        }

        public IEnumerable<SliderItem> GetSliderItemsByNodeAliasPath(
            int siteId,
            string culture,
            string nodeAliasPath)
        {
            return sliderItemRepository.GetSliderItemsByNodeAliasPath(
                siteId,
                culture,
                nodeAliasPath);
        }
    }
}
