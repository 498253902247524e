/*
 * Returns all stored route translation records as RouteTranslation objects, mapped with AutoMapper
 * and kept in the CMS cache until the object type's "|all" dependency is touched. Each caller gets
 * a deep copy of the cached list.
 */
using System;
using System.Collections.Generic;

using AutoMapper;

using CMS.Helpers;

using Force.DeepCloner;


namespace Jalvetix.RouteTranslations.Kentico
{
    public class RouteTranslationRepository : Abstractions.IRouteTranslationRepository
    {
        private readonly int cacheMinutes;
        private readonly IMapper mapper;

        public RouteTranslationRepository(IMapper mapper)
        {
            // A missing mapper fails here, in the constructor, rather than on first use.
            this.mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            cacheMinutes = CacheHelper.CacheMinutes();
        }

        public IEnumerable<RouteTranslation> GetRouteTranslations()
        {
            // create cache settings
            var cs = new CacheSettings(cacheMinutes, "RepCache_GetRouteTranslations", RouteTranslationInfo.OBJECT_TYPE)
            {
                CacheDependency = CacheHelper.GetCacheDependency(RouteTranslationInfo.OBJECT_TYPE.ToLower() + "|all")
            };
            // return cached collection of info objects
            var data = CacheHelper.Cache(GetRouteTranslationsInternal, cs);
            // Cloning keeps callers from changing the cached instance. A null cache result is
            // returned as null.
            return data?.DeepClone();
        }


        private IEnumerable<RouteTranslation> GetRouteTranslationsInternal()
        {
            var allInfos = RouteTranslationInfoProvider.GetRouteTranslations();

            var allData = mapper.Map<IEnumerable<RouteTranslation>>(allInfos);

            return allData;
        }
    }
}
