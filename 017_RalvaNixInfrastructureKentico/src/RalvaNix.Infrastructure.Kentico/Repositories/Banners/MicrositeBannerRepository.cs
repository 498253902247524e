/*
 * Serves microsite banners by mapping the MicrositeBanner page type to its domain model through
 * CachedPageRepository. The short page-type name works here because RalvaNix.Domain.Banners is not
 * imported.
 */
using AutoMapper;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;
using CMS.SiteProvider;
using Force.DeepCloner;
using RalvaNix.Domain.Abstractions.Repositories.Banners;
using _MicrositeBanner = RalvaNix.Domain.Banners.MicrositeBanner;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Banners
{
    public class MicrositeBannerRepository : CachedPageRepository<MicrositeBanner, _MicrositeBanner>, IMicrositeBannerRepository
    {
        public MicrositeBannerRepository(IMapper mapper)
            : base(mapper, false)
        {
        }
    }
}
