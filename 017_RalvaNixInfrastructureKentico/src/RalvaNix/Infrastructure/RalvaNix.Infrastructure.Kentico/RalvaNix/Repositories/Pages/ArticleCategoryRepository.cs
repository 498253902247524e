/*
 * Loads pages under a node alias path for one site and culture, maps them to domain article
 * categories and caches the result per site, culture and path.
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
    public class ArticleCategoryRepository : CachedPageRepository<ArticleCategory, Domain.RalvaNix.Pages.ArticleCategory>,
        IArticleCategoryRepository
    {
        public ArticleCategoryRepository(IMapper mapper) : base(mapper, false)
        {
        }

        public IEnumerable<Domain.RalvaNix.Pages.ArticleCategory> GetArticleCategoriesByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            // On the live site entries last the site's configured cache minutes; elsewhere the
            // duration is 0, so every call queries fresh content.
            var cacheSettings = new CacheSettings(
                PortalContext.ViewMode.IsLiveSite()
                    ? CacheHelper.CacheMinutes(SiteContext.CurrentSiteName)
                    : 0,
                new object[] { "repCache_GetArticleCategoriesByNodeAliasPath", siteId, CacheHelper.GetCultureCacheKey(culture), nodeAliasPath });

            return CacheHelper.Cache(cs =>
            {
                // The dependency matters only when the result is stored; it drops the entry when
                // child nodes under the path change.
                if (cs.Cached)
                {
                    cs.CacheDependency = CacheHelper.GetCacheDependency("node|" + SiteInfoProvider.GetSiteName(siteId) + "|" + nodeAliasPath + "|childnodes");
                }

                // Unpublished pages are returned only outside the live site; NodeOrder keeps tree
                // order.
                var pages = provider.GetPages()
                    .OnSite(siteId)
                    .Culture(culture)
                    .Published(PortalContext.ViewMode.IsLiveSite())
                    .Path(nodeAliasPath, PathTypeEnum.Children)
                    .OrderBy("NodeOrder");

                // Mapping code can read the page provider from the "pageInfoProvider" item.
                var categories = mapper.Map<IEnumerable<Domain.RalvaNix.Pages.ArticleCategory>>(pages, opts => opts.Items["pageInfoProvider"] = provider);

                return categories;
            }, cacheSettings);
        }
    }
}
