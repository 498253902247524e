/*
 * Fetches the hero banner placed under a given parent node for a site and culture, by handing a
 * parent-node filter to the repository's single-item lookup.
 */
using RalvaNix.Domain.Abstractions.Repositories.Banners;
using System;

namespace RalvaNix.Domain.Services.Banners
{
    public class HeroBannerService
    {
        private readonly IHeroBannerRepository heroBannerRepository;
        public HeroBannerService(IHeroBannerRepository heroBannerRepository)
        {
            this.heroBannerRepository = heroBannerRepository ?? throw new ArgumentNullException(nameof(heroBannerRepository));
        }
        public Domain.Banners.HeroBanner GetHeroBanner(int siteId, string culture, int nodeParentId)
        {
            // The match is on NodeParentId alone, within the site and culture.
            var heroBanner = heroBannerRepository.GetSingle(siteId, culture, x => x.NodeParentId == nodeParentId);
            return heroBanner;
        }
    }
}
