/*
 * Loads every consent from the CMS consent provider, maps them to domain Consent objects and
 * caches the mapped list per culture. The culture goes into both the cache key and the mapping
 * context, so each culture gets its own cached list. The cache entry depends on the consent type's
 * "|all" key, so touching that key drops it.
 */
using AutoMapper;
using CMS.DataProtection;
using CMS.Helpers;
using RalvaNix.Domain.Abstractions.Repositories.Consents;
using RalvaNix.Domain.Consents;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Consents
{
    public class ConsentRepository : IConsentRepository
    {
        protected readonly int cacheMinutes;
        protected readonly string className;
        private IMapper mapper;

        public ConsentRepository(IMapper mapper)
        {
            this.cacheMinutes = CacheHelper.CacheMinutes();
            this.className = ConsentInfo.OBJECT_TYPE.ToLower();
            this.mapper = mapper;
        }

        public IEnumerable<Consent> GetAll(string culture)
        {
            // The key is built from "RepCache_GetAll", the lower-cased object type and the
            // culture, so a call for "en-US" and one for "de-DE" are cached separately.
            var cs = new CacheSettings(cacheMinutes, "RepCache_GetAll", className, culture)
            {
                CacheDependency = GetTypeCacheDependency()
            };

            return CacheHelper.Cache<IEnumerable<Consent>>(() =>
            {
                var consents = ConsentInfoProvider.GetConsents()
                    .ToList();

                // The mapping profile can read the culture from opts.Items["Culture"], for example
                // to pick the localized consent text.
                return mapper.Map<IEnumerable<Consent>>(consents, opts => opts.Items["Culture"] = culture);
            }, cs);
        }

        private CMSCacheDependency GetTypeCacheDependency()
        {
            return CacheHelper.GetCacheDependency($"{className.ToLower()}|all");
        }
    }
}
