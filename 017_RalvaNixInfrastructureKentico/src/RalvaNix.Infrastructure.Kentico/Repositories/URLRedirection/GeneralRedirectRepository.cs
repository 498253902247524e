/*
 * Loads one site's general URL redirects and caches them as a dictionary keyed by the trimmed,
 * lower-cased From URL. It relies on the CachedRepository base for cacheMinutes, className,
 * GetTypeCacheDependency and GetAll. When two redirects produce the same key, it logs a warning
 * listing the clashing URLs and their IDs. It then keeps the first redirect for each key instead
 * of failing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using RalvaNix.Infrastructure.Kentico.Helpers;

using AutoMapper;

using CMS.Helpers;
using Microsoft.Extensions.Logging;
using RalvaNix.Domain.URLRedirection;
using RalvaNix.Domain.Abstractions.Repositories.URLRedirection;

namespace RalvaNix.Infrastructure.Kentico.Repositories.URLRedirection
{
    /// <summary>
    /// Represents a collection of GeneralRedirect objects.
    /// </summary>
    public class GeneralRedirectRepository : CachedRepository<UrlRedirection.GeneralRedirectInfo, GeneralRedirect>, IGeneralRedirectRepository
    {
        /// <summary>
        /// Used only to report duplicate From URLs.
        /// </summary>
        private readonly ILogger<GeneralRedirectRepository> logger;

        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralRedirectRepository"/> class.
        /// </summary>
        public GeneralRedirectRepository(IMapper mapper, ILogger<GeneralRedirectRepository> logger)
            : base(mapper, false)
        {
            this.logger = logger;
        }

        /// <summary>
        /// Gets all items and maps the to dictionary.
        /// </summary>
        /// <param name="siteId">The siteId param.</param>
        public Dictionary<string, GeneralRedirect> GetAllGeneralRedirectsDictionary(int siteId)
        {
            // The name, className and siteId form the cache key, so each site gets its own entry,
            // tied to the type's cache dependency from the base class.
            var cacheSettings = new CacheSettings(
                cacheMinutes,
                "GetAllGeneralRedirectsAsRules",
                className,
                siteId)
            {
                CacheDependency = GetTypeCacheDependency(),
            };

            // CacheHelper.Cache runs this only when no cached value exists for these settings.
            Dictionary<string, GeneralRedirect> Funct()
            {
                var items = GetAll(i => i.SiteID == siteId);
                try
                {
                    // Throws ArgumentException on a key clash, for example when " /Shop" and
                    // "/shop" both become "/shop".
                    return items.ToDictionary(i => i.From.Trim().ToLower());
                }
                catch (ArgumentException exception)
                {
                    // Grouping uses the raw From ignoring case, so clashes that appear only after
                    // trimming are not listed; the Count check below then skips that heading.
                    var affectedData = items
                        .GroupBy(x => x.From, StringComparer.OrdinalIgnoreCase)
                        .Where(g => g.Count() > 1)
                        .Select(y => new { Url = y.Key, Counter = y.Count(), IDs = y.Select(i => i.ID) })
                        .ToList();

                    var warning = new StringBuilder($"Parsing redirects to dictionary failed [siteId = {siteId}] due to:\n");
                    if (affectedData.Count > 0)
                    {
                        warning.AppendLine("\nFrom URL duplications:");
                        foreach (var item in affectedData)
                        {
                            warning.AppendLine($"- From URL: '{item.Url}', Count: {item.Counter}, Redirect items IDs: [{string.Join(", ", item.IDs)}]");
                        }
                    }

                    warning.AppendLine("\nException:");
                    warning.AppendLine(exception.ToString());

                    // The failure is logged, not rethrown, so callers still receive a dictionary.
                    logger.LogWarning(warning.ToString());

                    // Redirects with a null From are dropped, and the first item of each
                    // normalized key wins, in the order GetAll returned them.
                    return items
                        .Where(x => x.From != null)
                        .GroupBy(x => x.From.Trim().ToLower())
                        .ToDictionary(k => k.Key, v => v.First());
                }

            }

            // The fallback dictionary is cached too, so the warning repeats only when the cache
            // entry is rebuilt.
            return CacheHelper.Cache(Funct, cacheSettings);
        }
    }
}
