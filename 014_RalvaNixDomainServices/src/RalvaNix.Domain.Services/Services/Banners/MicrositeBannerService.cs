/*
 * Picks the banner to show under a parent node at a given time, taking the first one by Order
 * whose time window contains that time.
 */
using RalvaNix.Domain.Abstractions.Repositories.Banners;
using RalvaNix.Domain.Banners;
using System;
using System.Linq;

namespace RalvaNix.Domain.Services.Banners
{
    public class MicrositeBannerService
    {
        private readonly IMicrositeBannerRepository micrositeBannerRepository;

        public MicrositeBannerService(IMicrositeBannerRepository micrositeBannerRepository)
        {
            this.micrositeBannerRepository = micrositeBannerRepository ?? throw new ArgumentNullException(nameof(micrositeBannerRepository));
        }

        public Domain.Banners.MicrositeBanner GetMicrositeBanner(int siteId, string culture, int parentNodeId, decimal time)
        {
            // Both window ends are inclusive. With windows 8–12 at Order 2 and 10–14 at Order 1,
            // time 11 falls in both and the Order 1 banner wins. The result is null when nothing
            // matches or the repository returns null.
            return micrositeBannerRepository.GetAll(siteId, culture, x => x.NodeParentId == parentNodeId && x.TimeFrom <= time && x.TimeTo >= time, x => x.OrderBy(y => y.Order))?.FirstOrDefault();
        }
    }
}
