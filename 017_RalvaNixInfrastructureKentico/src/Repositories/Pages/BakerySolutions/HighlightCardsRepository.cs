/*
 * Loads a single HighlightCards container page by its exact alias path and maps it to the domain
 * type through the Kentico cache. The page query, the provider and the mapper come from the
 * CachedPageRepository base class.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.BakerySolutions;
using CMS.Helpers;
using CMS.PortalEngine;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Helpers;
using RalvaNix.Infrastructure.Kentico.Repositories;
using System.Linq;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    /// <summary>
    /// <see cref="HighlightCards"/> repository concrete implementation.
    /// </summary>
    public class HighlightCardsRepository : CachedPageRepository<HighlightCards, Domain.BakerySolutions.Pages.HighlightCards>,
                                                     IHighlightCardsRepository
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="mapper"><see cref="IMapper"/> instance used to automap Kentico <see cref="HighlightCards"/> to domain representation.</param>
        public HighlightCardsRepository(IMapper mapper) : base(mapper) { }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        public Domain.BakerySolutions.Pages.HighlightCards GetHighlightCardsContainerByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            // The site name only sets the cache duration. The query itself is scoped by the siteId
            // argument.
            var siteName = CMS.SiteProvider.SiteContext.CurrentSiteName;
            // On the live site, results are cached and only published pages are read. In other
            // view modes, unpublished versions are included and the cache duration is zero.
            bool isLiveSite = PortalContext.ViewMode.IsLiveSite();
            // The cache key combines the method-specific name, siteId, the culture key and the
            // path. Calls that differ in any of these get separate entries.
            var cacheSettings = new CacheSettings(isLiveSite ? CacheHelper.CacheMinutes(siteName) : 0, "repCache_BakerySolutions_GetHighlightCardsContainerByNodeAliasPath", siteId, CacheHelper.GetCultureCacheKey(culture), nodeAliasPath);
            return CacheHelper.Cache(cs =>
            {
                // An explicit path matches only the node at that path, not its children. TopN(1)
                // together with the NodeOrder sort keeps at most one row.
                var query = provider.GetPages()
                   .OnSite(siteId)
                   .Culture(culture)
                   .Published(isLiveSite)
                   .Path(nodeAliasPath, CMS.DocumentEngine.PathTypeEnum.Explicit)
                   .OrderBy("NodeOrder")
                   .TopN(1);

                // If no page matches, FirstOrDefault yields null, and the mapping returns null.
                // The provider is passed to resolvers through the mapping context Items under
                // "pageInfoProvider".
                return mapper.Map<Domain.BakerySolutions.Pages.HighlightCards>(query.FirstOrDefault(), opts => { opts.Items["pageInfoProvider"] = provider; });
            },
            cacheSettings
            );
        }
    }
}
