/*
 * Fetches the loyalty-app banner under a given parent node for a site and culture by passing a
 * parent-node filter to the repository's single-item lookup.
 */
using RalvaNix.Domain.Abstractions.Repositories.Banners;
using System;

namespace RalvaNix.Domain.Services.Banners
{
    public class LoyaltyAppBannerService
    {
        private readonly ILoyaltyAppBannerRepository LoyaltyAppBannerRepository;

        public LoyaltyAppBannerService(ILoyaltyAppBannerRepository LoyaltyAppBannerRepository)
        {
            // The field and the constructor parameter share a name, so this. is what makes the
            // assignment reach the field.
            this.LoyaltyAppBannerRepository = LoyaltyAppBannerRepository ?? throw new ArgumentNullException(nameof(LoyaltyAppBannerRepository));
        }

        public Domain.Banners.LoyaltyAppBanner GetLoyaltyAppBanner(int siteId, string culture, int parentNodeId)
        {
            var loyaltyAppBanner = this.LoyaltyAppBannerRepository.GetSingle(siteId, culture, x => x.NodeParentId == parentNodeId);
            return loyaltyAppBanner;
        }
    }
}
