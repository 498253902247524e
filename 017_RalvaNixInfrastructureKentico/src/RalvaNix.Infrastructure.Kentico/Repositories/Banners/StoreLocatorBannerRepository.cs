/*
 * Serves store locator banners by binding the CMS StoreLocatorBanner page type to its domain model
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
using _StoreLocatorBanner = RalvaNix.Domain.Banners.StoreLocatorBanner;


namespace RalvaNix.Infrastructure.Kentico.Repositories.Banners
{
    /// <summary>
    /// The page type is written with its full namespace because the imported
    /// RalvaNix.Domain.Banners has a StoreLocatorBanner too, which would make the short name
    /// ambiguous.
    /// </summary>
    public class StoreLocatorBannerRepository : CachedPageRepository<CMS.DocumentEngine.Types.Dorbebex.StoreLocatorBanner, _StoreLocatorBanner>, IStoreLocatorBannerRepository
    {

        public StoreLocatorBannerRepository(IMapper mapper)
            : base(mapper, false)
        {

        }
    }


}
