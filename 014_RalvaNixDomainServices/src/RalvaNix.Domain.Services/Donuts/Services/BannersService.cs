/*
 * Reads the hero banner images for one site and culture that sit directly under a given parent
 * node.
 */
using System.Collections.Generic;
using System.Linq;

using RalvaNix.Domain.Abstractions.Donuts.Repositories.Pages.Banners;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Donuts.Pages.Banners;

namespace RalvaNix.Domain.Services.Donuts.Services
{
    public class BannersService
    {
        private readonly IHeroBannerImageRepository heroBannerImageRepository;
        private readonly IPageInfoProvider pageInfoProvider;

        public BannersService(IHeroBannerImageRepository heroBannerImageRepository, IPageInfoProvider pageInfoProvider)
        {
            this.heroBannerImageRepository = heroBannerImageRepository;
            this.pageInfoProvider = pageInfoProvider;
        }

        /// <summary>
        /// Matching is on NodeParentId equality, so only direct children of nodeParentId come back,
        /// not deeper descendants. ToList runs the read now, and a parent with no banners yields an
        /// empty list.
        /// </summary>
        public IEnumerable<HeroBannerImage> GetHeroBannerImages(int siteId, string culture, int nodeParentId) =>
            heroBannerImageRepository
                .GetAll(siteId, culture, x => x.NodeParentId == nodeParentId)
                .ToList();
    }
}
