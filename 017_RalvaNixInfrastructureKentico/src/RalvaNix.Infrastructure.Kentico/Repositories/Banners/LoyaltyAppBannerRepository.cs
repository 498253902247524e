/*
 * Serves loyalty app banners by binding the CMS LoyaltyAppBanner page type to its domain model
 * through CachedPageRepository, and adds no members of its own.
 */
using AutoMapper;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;
using CMS.SiteProvider;
using Force.DeepCloner;
using RalvaNix.Domain.Abstractions.Repositories.Banners;
using RalvaNix.Domain.Banners;
using _LoyaltyAppBanner = RalvaNix.Domain.Banners.LoyaltyAppBanner;


namespace RalvaNix.Infrastructure.Kentico.Repositories.Banners
{
    /// <summary>
    /// The full namespace is needed because RalvaNix.Domain.Banners, also imported, has a
    /// LoyaltyAppBanner of the same name.
    /// </summary>
    public class LoyaltyAppBannerRepository : CachedPageRepository<CMS.DocumentEngine.Types.Dorbebex.LoyaltyAppBanner, _LoyaltyAppBanner>, ILoyaltyAppBannerRepository
    {

        public LoyaltyAppBannerRepository(IMapper mapper)
            : base(mapper, false)
        {

        }
    }


}
