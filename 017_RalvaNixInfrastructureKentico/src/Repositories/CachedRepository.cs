/*
 * Wraps each read of the base repository in the platform's CacheHelper.Cache. Entries are keyed by
 * the info class name plus the request's arguments and tied to the platform's dummy cache
 * dependency keys for that class. Get depends on the per-id key, while GetSingle and GetAll depend
 * on the class-wide key, so they are dropped whenever the platform touches that key. Results pass
 * through AsCacheResult with the clone flag chosen at construction.
 */
namespace RalvaNix.Infrastructure.Kentico.Repositories
{
    using System;
    using System.Linq.Expressions;
    using AutoMapper;
    using CMS.DataEngine;
    using CMS.Helpers;
    using Helpers;
    using Helpers.Extensions;
    using Jalvetix.Common.Utils;
    using Jalvetix.Common.Extensions;
    using Force.DeepCloner;

    public class CachedRepository<TInfo, TEntity> : Repository<TInfo, TEntity>
        where TInfo : AbstractInfoBase<TInfo>, new()
        where TEntity : class
    {
        protected readonly int cacheMinutes;
        protected readonly string className;
        protected readonly bool createClones;

        public CachedRepository(IMapper mapper, bool createClones = false) : base(mapper)
        {
            this.cacheMinutes = CacheHelper.CacheMinutes();
            // The name comes from ClassTypeInfoCache, so TInfo must carry a public static
            // OBJECT_TYPE field or be registered there first. It names both the cache keys and the
            // dependencies.
            this.className = ClassTypeInfoCache.GetClassTypeClassName<TInfo>();
            this.createClones = createClones;
        }

        public override TEntity Get(int objectId)
        {
            // Example: class name Ab.Item and id 5 give the key parts RepCache_Get, Ab.Item, 5 and
            // the dependency ab.item|byid|5.
            var opt = new CacheSettings(this.cacheMinutes, "RepCache_Get", this.className, objectId)
            {
                CacheDependency = this.GetItemCacheDependency(objectId)
            };

            var entityFormat = CacheHelper.Cache(() => { return base.Get(objectId); }, opt);
            if (entityFormat == null) return null;
            return entityFormat.AsCacheResult(this.createClones);
        }

        public override TEntity GetSingle(Expression<Func<TEntity, bool>> filter)
        {
            var cacheKey = this.GetCacheKey(filter);
            var opt = new CacheSettings(this.cacheMinutes, "RepCache_GetSingle", this.className, cacheKey)
            {
                CacheDependency = this.GetTypeCacheDependency()
            };

            var entityFormat = CacheHelper.Cache(() => { return base.GetSingle(filter); }, opt);           
            if (entityFormat == null) return null;
            return entityFormat.AsCacheResult(this.createClones);
        }

        public override System.Collections.Generic.IEnumerable<TEntity> GetAll()
        {
            var opt = new CacheSettings(this.cacheMinutes, "RepCache_GetAll", this.className)
            {
                CacheDependency = this.GetTypeCacheDependency()
            };

            var res = CacheHelper.Cache(() => { return base.GetAll(); }, opt);            
            if (res == null) return null;
            return res.AsCacheResult(this.createClones);
        }

        protected CMSCacheDependency GetTypeCacheDependency()
        {
            return CacheHelper.GetCacheDependency($"{this.className.ToLower()}|all");
        }

        protected CMSCacheDependency GetItemCacheDependency(int itemId)
        {
            return CacheHelper.GetCacheDependency($"{this.className.ToLower()}|byid|{itemId}");
        }

        protected string GetCacheKey(System.Linq.Expressions.Expression<Func<TEntity, bool>> expression)
        {
            // Every null filter shares one entry under this fixed marker.
            if (expression == null) return "##ALL##";

            // The filter goes through PartialEval and LocalCollectionExpander.Rewrite before
            // ToString, and ToMd5Fingerprint shortens that text to a key part. Filters whose
            // resulting text is equal share one entry.
            return LocalCollectionExpander.Rewrite(Evaluator.PartialEval(expression)).ToString().ToMd5Fingerprint();
        }
    }
}
