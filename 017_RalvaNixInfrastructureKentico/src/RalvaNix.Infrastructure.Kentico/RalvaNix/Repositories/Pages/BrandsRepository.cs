/*
 * Loads the single page at an exact node alias path for a given site and culture and maps it to a
 * domain Brands object. The lookup runs inside CacheHelper.Cache, keyed by method name, site,
 * culture and path, with a duration only in live-site view.
 */
using AutoMapper;

using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using LDomain = RalvaNix.Domain.RalvaNix;
using KTypes = CMS.DocumentEngine.Types.RalvaNix;

using CMS.DocumentEngine;
using CMS.Helpers;
using CMS.DataEngine;
using RalvaNix.Infrastructure.Kentico.Repositories;
using CMS.SiteProvider;
using CMS.PortalEngine;
using System.Linq;





namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    /// <summary>
    /// Represents the Brands repository.
    /// </summary>
    public class BrandsRepository : CachedPageRepository<KTypes.Brands, LDomain.Pages.Brands>, IBrandsRepository
    {
        /// <summary>
        /// Initializes a new instance of <see cref="BrandsRepository"/> class.
        /// </summary>
        /// <param name="mapper"></param>
        public BrandsRepository(IMapper mapper)
            : base(mapper, false)
        {
        }


        /// <inheritdoc/>
        public LDomain.Pages.Brands GetBrandsContainerByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            string siteName = SiteContext.CurrentSiteName;
            bool isLiveSite = PortalContext.ViewMode.IsLiveSite();

            CacheSettings cacheSettings = new CacheSettings(isLiveSite ? CacheHelper.CacheMinutes(siteName) : 0, "repCache_GetBrandsContainerByNodeAliasPath", siteId, CacheHelper.GetCultureCacheKey(culture), nodeAliasPath);

            return CacheHelper.Cache(cs =>
            {
                // Explicit matches only the node at nodeAliasPath, and TopN(1) limits the query to
                // one row; FirstOrDefault yields null when nothing matches, including an
                // unpublished page on the live site.
                KTypes.Brands document = provider.GetPages()
                    .OnSite(siteId)
                    .Culture(culture)
                    .Published(isLiveSite)
                    .Path(nodeAliasPath, PathTypeEnum.Explicit)
                    .OrderBy("NodeOrder")
                    .TopN(1)
                    .FirstOrDefault();

                // The provider travels in the context's Items for mapping configuration to read,
                // and a null document goes to the mapper as is.
                return mapper.Map<LDomain.Pages.Brands>(document, opts =>
                {
                    opts.Items["pageInfoProvider"] = provider;
                });

            }, cacheSettings);
        }
    }
}
