/*
 * Serves hero banners by binding the CMS HeroBanner page type to the domain HeroBanner through
 * CachedPageRepository, and adds no members of its own.
 */
using AutoMapper;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;
using CMS.SiteProvider;
using Force.DeepCloner;
using RalvaNix.Domain.Abstractions.Repositories.Banners;
using RalvaNix.Domain.Banners;
using _HeroBanner = RalvaNix.Domain.Banners.HeroBanner;


namespace RalvaNix.Infrastructure.Kentico.Repositories.Banners
{
    /// <summary>
    /// The page type carries its full namespace because the imported RalvaNix.Domain.Banners also
    /// has a HeroBanner, so the short name would be ambiguous.
    /// </summary>
    public class HeroBannerRepository : CachedPageRepository<CMS.DocumentEngine.Types.Dorbebex.HeroBanner, _HeroBanner>, IHeroBannerRepository
    {

        public HeroBannerRepository(IMapper mapper)
            : base(mapper, false)
        {

        }
    }


}
