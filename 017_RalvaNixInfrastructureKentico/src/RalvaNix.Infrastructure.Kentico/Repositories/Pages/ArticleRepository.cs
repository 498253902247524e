/*
 * Reads Article pages for a given site, culture and path through Kentico's page query and converts
 * them to domain Articles with AutoMapper. The converted collection is cached, not the query. Its
 * cache key combines a fixed name with the site, culture key and path, so each combination gets
 * its own entry.
 */
using AutoMapper;
using CMS.Base;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.Helpers;
using CMS.PortalEngine;
using CMS.SiteProvider;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    /// <summary>
    /// Kentico.Repositories.RalvaNix.Pages.Article.
    /// </summary>
    public class ArticleRepository : CachedPageRepository<Article, global::RalvaNix.Domain.RalvaNix.Pages.Article>, IArticleRepository
    {
        /// <summary>
        /// Hands the injected mapper to the base repository along with a fixed false flag.
        /// </summary>
        public ArticleRepository(IMapper mapper) : base(mapper, false)
        {
        }


        /// <summary>
        /// Returns Article objects.
        /// </summary>
        public IEnumerable<global::RalvaNix.Domain.RalvaNix.Pages.Article> GetArticlesByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            // Get the data
            string siteName = SiteContext.CurrentSiteName;
            bool isLiveSite = PortalContext.ViewMode.IsLiveSite();
            // Outside the live site the cache time is 0 minutes, so results there are not cached.
            // The minutes come from the current site's settings even though the query itself uses
            // siteId.
            var cacheSettings = new CacheSettings(isLiveSite ? CacheHelper.CacheMinutes(siteName) : 0, "repCache_GetArticlesByNodeAliasPath", siteId, CacheHelper.GetCultureCacheKey(culture), nodeAliasPath);

            return CacheHelper.Cache(cs =>
            {
                // The Children path type returns only pages below nodeAliasPath, not the node
                // itself. Published(isLiveSite) limits results to published pages only on the live
                // site, and NodeOrder keeps the content tree's order.
                var query = provider.GetPages()
                    .OnSite(siteId)
                    .Culture(culture)
                    .Published(isLiveSite)
                    .Path(nodeAliasPath, PathTypeEnum.Children)
                    .OrderBy("NodeOrder");

                var mapped = mapper.Map<IEnumerable<global::RalvaNix.Domain.RalvaNix.Pages.Article>>(
                    query,
                    opts =>
                    {
                        // The provider inherited from the base class is put into the mapping
                        // context's Items, so resolvers that run during this Map call can read it
                        // under that key.
                        opts.Items["pageInfoProvider"] = provider;
                    }
                );

                return mapped;
            }, cacheSettings);
        }
    }
}
