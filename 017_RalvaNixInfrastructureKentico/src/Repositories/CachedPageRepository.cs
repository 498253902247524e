/*
 * Wraps each page read of the base repository in the CMS data cache, so the base query runs only
 * when no entry exists for the same arguments. Each entry is keyed by a method-specific name, the
 * page type class name and the call's arguments. Each entry is also tied to a dependency on either
 * a single page or all pages of the type on a site, so page changes evict it. Filter expressions
 * join the key as a hashed string. Cached results are returned through AsCacheResult, which can
 * hand out deep copies instead of the shared cached instance.
 */
namespace RalvaNix.Infrastructure.Kentico.Repositories
{
    using System;
    using System.Collections.Generic;
    using AutoMapper;
    using CMS.DocumentEngine;
    using CMS.Helpers;
    using CMS.PortalEngine;
    using CMS.SiteProvider;
    using Domain.Common;
    using Jalvetix.Common.Utils;
    using Helpers;
    using Jalvetix.Common.Extensions;
    using Force.DeepCloner;

    public class CachedPageRepository<TInfo, TEntity> : BasePageRepository<TInfo, TEntity>
        where TInfo : TreeNode, new()
        where TEntity : class
    {
        protected readonly int cacheMinutes;
        protected readonly string pageTypeClassName;
        protected readonly bool createClones;

        public CachedPageRepository(IMapper mapper, bool createClones = false) : base(mapper, PortalContext.ViewMode.IsLiveSite(), PortalContext.ViewMode.IsLiveSite())
        {
            // Outside live-site mode the duration is zero, which the CMS cache treats as no
            // caching, so preview and edit modes always query fresh data.
            this.cacheMinutes = PortalContext.ViewMode.IsLiveSite() ? CacheHelper.CacheMinutes(SiteContext.CurrentSiteName) : 0;

            // Resolved once per repository and reused in every cache key and page-type dependency.
            this.pageTypeClassName = PageTypeInfoCache.GetPageTypeClassName<TInfo>();
            this.createClones = createClones;
        }

        public override TEntity Get(int objectId)
        {
            // The key combines the method name, class name and ID, e.g. ("RepCache_Get", class,
            // 42). The GUID overload shares the name but adds different arguments, so their
            // entries stay apart.
            var opt = new CacheSettings(this.cacheMinutes, "RepCache_Get", this.pageTypeClassName, objectId)
            {
                CacheDependency = this.GetPageCacheDependency(objectId)
            };

            var res = CacheHelper.Cache(() =>
                {
                    return base.Get(objectId);
                },
                opt
            );

            if (res == null) return null;
            return res.AsCacheResult(this.createClones);
        }

        public override TEntity Get(Guid nodeGuid, string culture)
        {
            var opt = new CacheSettings(this.cacheMinutes, "RepCache_Get", this.pageTypeClassName, nodeGuid, culture)
            {
                CacheDependency = this.GetPageCacheDependency(nodeGuid)
            };

            var res = CacheHelper.Cache(() =>
                {
                    return base.Get(nodeGuid, culture);
                },
                opt
            );

            if (res == null) return null;
            return res.AsCacheResult(this.createClones);
        }

        public override IEnumerable<TEntity> GetAll(int siteId, string culture, System.Linq.Expressions.Expression<Func<TEntity, bool>> filter)
        {
            // Without the filter in the key, calls with different filters would share one cached
            // list.
            var cacheKey = this.GetCacheKey(filter);

            var opt = new CacheSettings(this.cacheMinutes, "RepCache_GetAll", this.pageTypeClassName, siteId, culture, cacheKey)
            {
                CacheDependency = this.GetPageTypeCacheDependency(siteId)
            };

            var list = CacheHelper.Cache(() =>
                {
                    return base.GetAll(siteId, culture, filter);
                },
                opt
            );

            if (list == null) return null;
            return list.AsCacheResult(this.createClones);
        }

        public override ListedData<TEntity> GetListedDataSortedByPublishDate(int siteId, string culture, int offset, int limit, System.Linq.Expressions.Expression<Func<TEntity, bool>> filter = null)
        {
            var cacheKey = this.GetCacheKey(filter);

            // Offset and limit are part of the key, so each page of results is cached separately.
            var opt = new CacheSettings(this.cacheMinutes, "RepCache_GetListedDataSortedByPublishDate", this.pageTypeClassName, siteId, culture, offset, limit, cacheKey)
            {
                CacheDependency = this.GetPageTypeCacheDependency(siteId)
            };

            var list = CacheHelper.Cache(() =>
                {
                    return base.GetListedDataSortedByPublishDate(siteId, culture, offset, limit, filter);
                },
                opt
            );

            if (list == null) return null;
            return list.AsCacheResult(this.createClones);
        }

        public override TEntity GetSingle(int siteId, string culture)
        {
            var opt = new CacheSettings(this.cacheMinutes, "RepCache_GetSingle", this.pageTypeClassName, siteId, culture)
            {
                CacheDependency = this.GetPageTypeCacheDependency(siteId)
            };

            var res = CacheHelper.Cache(() =>
                {
                    return base.GetSingle(siteId, culture);
                },
                opt
            );

            if (res == null) return null;
            return res.AsCacheResult(this.createClones);        
        }

        protected string GetCacheKey(System.Linq.Expressions.Expression<Func<TEntity, bool>> expression)
        {
            // Every unfiltered call maps to this one fixed marker and so shares a single entry.
            if (expression == null) return "##ALL##";

            // Captured variables and local collections are folded into literal values before the
            // expression is turned into text. Two filters with the same shape but different
            // captured values therefore produce different MD5 fingerprints.
            return LocalCollectionExpander.Rewrite(Evaluator.PartialEval(expression)).ToString().ToMd5Fingerprint();
        }

        protected virtual int GetCachedMinutes()
        {
            return this.cacheMinutes;
        }

        protected virtual string GetPageTypeClassName()
        {
            return this.pageTypeClassName;
        }

        protected virtual CMSCacheDependency GetPageTypeCacheDependency(int siteId)
        {
            // The site name and class name are lowercased to match the CMS key format, e.g.
            // "nodes|mysite|custom.article|all". A change to any page of that type on the site
            // evicts every list and single-page entry built on it.
            return CacheHelper.GetCacheDependency("nodes|" + SiteInfoProvider.GetSiteName(siteId).ToLower() + "|" + this.pageTypeClassName.ToLower() + "|all");
        }

        protected virtual CMSCacheDependency GetPageCacheDependency(int documentId)
        {
            return CacheHelper.GetCacheDependency(string.Format("documentid|{0}", documentId));
        }

        protected virtual CMSCacheDependency GetPageCacheDependency(Guid nodeGuid)
        {
            // Uses the current site, not a site passed in, so the key follows whichever site is
            // handling the request.
            return CacheHelper.GetCacheDependency(string.Format("nodeguid|{0}|{1}", SiteContext.CurrentSiteName.ToLower(), nodeGuid));
        }
    }

    public static class CloneExtensions
    {
        /// <summary>
        /// Without cloning, every caller gets the same cached object, and changes made to it appear
        /// in later cache hits.
        /// </summary>
        public static T AsCacheResult<T>(this T obj, bool clone) where T : class
        {
            if (clone)
            {
                if (obj == null) return null;
                return obj.DeepClone();
            }
            else
            {
                return obj;
            }
        }
    }
}
