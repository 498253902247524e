using AutoMapper;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;
using CMS.SiteProvider;
using DeepCloner.Core;
using RalvaNix.Domain.Abstractions.Repositories.Banners;
using RalvaNix.Domain.Banners;
using _StoreLocatorBanner = RalvaNix.Domain.Banners.StoreLocatorBanner;


namespace RalvaNix.Infrastructure.Kentico.Repositories.Banners
{
    public class StoreLocatorBannerRepository : CachedPageRepository<StoreLocatorBanner, _StoreLocatorBanner>, IStoreLocatorBannerRepository
    {

        public StoreLocatorBannerRepository(IMapper mapper)
            : base(mapper, false)
        {

        }
    }


}
