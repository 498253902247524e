/*
 * Loads the Article pages for a site and culture, maps them to domain Article objects and keeps
 * the mapped list in the CMS cache. The query and mapping inside the lambda run only when
 * CacheHelper.Cache has no entry under the key built from the method's arguments. The provider and
 * mapper come from CachedPageRepository.
 */
using AutoMapper;
using CMS.Base;
using CMS.DataEngine;
using CMS.Globalization;
using CMS.Helpers;
using CMS.PortalEngine;
using CMS.SiteProvider;
using CmsPage = CMS.DocumentEngine.Types.Calrator.Article;
using DomainPage = RalvaNix.Domain.Calrator.Pages.Article;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Domain.Abstractions.Calrator.Pages;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Pages
{
    public class NewsItemRepository : CachedPageRepository<CmsPage, DomainPage>, IArticleRepository
    {
        public NewsItemRepository(IMapper mapper) : base(mapper, false)
        {
        }

        public IEnumerable<DomainPage> GetArticlesByNodeAliasPath(int siteId, string culture, string nodeAliasPath)
        {
            string siteName = SiteContext.CurrentSiteName;
            // True only on the live site. In other view modes the cache time becomes 0 minutes, so
            // each call queries afresh, and the published-only filter below is not applied.
            bool cacheEnabled = PortalContext.ViewMode.IsLiveSite();

            var cacheSettings = new CacheSettings((cacheEnabled ? CacheHelper.CacheMinutes(siteName) : 0),
                "repCache_NewsItem_GetArticlesByNodeAliasPath",
                siteId, CacheHelper.GetCultureCacheKey(culture),
                nodeAliasPath);

            return CacheHelper.Cache(cs =>
            {
                // Selects every page of this type on the site in the given culture, sorted by
                // NodeOrder, which is the pages' position among their siblings in the content
                // tree.
                var docs = provider.GetPages()
                    .OnSite(siteId)
                    .Culture(culture)
                    .Published(cacheEnabled)
                    .OrderBy("NodeOrder");

                return mapper.Map<IEnumerable<DomainPage>>(docs, opts => {
                    opts.Items["pageInfoProvider"] = provider;
                });
            }, cacheSettings);
        }
    }
}
