/*
 * Keeps rewrite rules in memory under two indexes, one by rule ID and one by a path key built from
 * an optional site prefix plus the origin URL, lower-cased for IgnoreCase rules and stripped of
 * leading '~' and '/'. Append, update and remove run under one lock so both indexes change
 * together, while FindRule reads the path index without locking. A lookup tries the exact URL
 * first, then its lower-cased form, and accepts the second only for IgnoreCase rules.
 */
using Jalvetix.UrlRewrite.Helpers;
using Jalvetix.UrlRewrite.Rules;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Jalvetix.UrlRewrite
{
    /// <summary>
    ///     Default dictionary rules provider that stores url rewrite rules in memory. Thread-safe mechanism is provided for
    ///     lookup and modification in lists.
    /// </summary>
    /// <typeparam name="TId">Rule ID type (value type shoud be)</typeparam>
    /// <typeparam name="TIdSite">Site ID type (value type shoud be)</typeparam>
    public class DictionaryRulesProvider<TId, TIdSite> : IRewriteRulesProvider<TId, TIdSite> 
        where TId : struct 
        where TIdSite : struct
    {
        /// <summary>
        /// UpdateRule and RemoveRule use this index to reach the stored rule and, through it, the
        /// path key it is filed under.
        /// </summary>
        protected ConcurrentDictionary<TId, RewriteRule<TId, TIdSite>> RulesById { get; private set; } = new ConcurrentDictionary<TId, RewriteRule<TId, TIdSite>>();
        protected ConcurrentDictionary<string, RewriteRule<TId, TIdSite>> RulesByPath { get;  private set; } = new ConcurrentDictionary<string, RewriteRule<TId, TIdSite>>();
        /// <summary>
        /// The lock is static, so it is shared by every instance with the same TId and TIdSite.
        /// </summary>
        private static readonly object sync = new object();

        public DictionaryRulesProvider(IEnumerable<RewriteRule<TId, TIdSite>> rules = null)
        {
            this.AppendRules(rules);
        }

        public void AppendRules(IEnumerable<RewriteRule<TId, TIdSite>> rules)
        {
            if (rules == null)
            {
                return;
            }

            foreach (var rule in rules)
            {
                this.AppendRule(rule);
            }
        }

        public bool AppendRule(RewriteRule<TId, TIdSite> rule)
        {
            if (rule == null)
            {
                throw new ArgumentNullException(nameof(rule));
            }

            lock (sync)
            {
                var pathTestKey = this.GetRuleKeyName(rule);

                // A path key already taken returns false, and the ID index stays as it was.
                if (!this.RulesByPath.TryAdd(pathTestKey, rule))
                {
                    return false;
                }

                // Any rule already held under this ID is replaced here, but its path entry stays.
                this.RulesById.AddOrUpdate(
                    rule.Id, 
                    rule, (id, oldRule) => rule);

                return true;
            }
        }

        public bool UpdateRule(RewriteRule<TId, TIdSite> rule)
        {
            if (rule == null)
            {
                throw new ArgumentNullException(nameof(rule));
            }

            lock (sync)
            {
                if (!this.RulesById.TryGetValue(rule.Id, out var oldRule))
                {
                    return false;
                }

                // The key comes from the stored rule, not the incoming one, because the origin
                // URL, site or case option may have changed.
                var oldPathTestKey = this.GetRuleKeyName(oldRule);

                if (!this.RulesByPath.TryGetValue(oldPathTestKey, out var pathRule) || !rule.Id.Equals(pathRule.Id))
                {
                    return false;
                }

                var pathTestKey = this.GetRuleKeyName(rule);

                // If the new key is held by another rule, the call returns false; a rule keeping
                // its own key passes.
                if (this.RulesByPath.TryGetValue(pathTestKey, out var newPathRule))
                {
                    if (!rule.Id.Equals(newPathRule.Id))
                    {
                        return false;
                    }
                }

                // The old key is removed before the new one is added, so an update that keeps the
                // same key ends with the new rule under it.
                this.RulesByPath.TryRemove(oldPathTestKey, out var removedPathRule);

                this.RulesByPath.TryAdd(pathTestKey, rule);
                this.RulesById.TryUpdate(rule.Id, rule, oldRule);

                return true;
            }
        }

        public bool RemoveRule(RewriteRule<TId, TIdSite> rule)
        {
            if (rule == null)
            {
                throw new ArgumentNullException(nameof(rule));
            }

            lock (sync)
            {
                if (!this.RulesById.TryRemove(rule.Id, out var byIdRule))
                {
                    return false;
                }

                // The key comes from the removed stored rule, so the caller only needs a matching
                // ID.
                var pathTestKey = this.GetRuleKeyName(byIdRule);

                if (!this.RulesByPath.TryRemove(pathTestKey, out var removedPathRule))
                {
                    // If no path entry is found, the ID entry is put back and both indexes stay as
                    // they were.
                    this.RulesById.TryAdd(byIdRule.Id, byIdRule);
                    return false;
                }

                return true;
            }
        }

        public RewriteRule<TId, TIdSite> FindRule(string relativeUrl, TIdSite? idSite)
        {
            var prefix = this.GetSitePrefix(idSite);

            // Example: site 5 and "About" tries "{5}|About" first, then "{5}|about". Site-less
            // rules are not searched when a site is given, and the URL is not trimmed here.
            if (this.RulesByPath.TryGetValue(prefix + relativeUrl, out var rule))
            {
                return rule;
            }

            var relativeUrlLower = relativeUrl.ToLower();

            if (this.RulesByPath.TryGetValue(prefix + relativeUrlLower, out rule) &&
                rule.Options.HasFlag(RuleOptions.IgnoreCase))
            {
                return rule;
            }

            return null;
        }

        protected virtual string GetRuleKeyName(RewriteRule<TId, TIdSite> rule)
        {
            // Example: "~/Home/Index" with IgnoreCase and no site gives the key "home/index".
            var relativeUrl = rule.Options.HasFlag(RuleOptions.IgnoreCase) ? 
                              rule.OriginUrl.ToLower() : 
                              rule.OriginUrl;

            return this.GetSitePrefix(rule.IdSite) + relativeUrl.TrimStart('~', '/');
        }

        protected virtual string GetSitePrefix(TIdSite? idSite)
        {
            // Site 5 gives the prefix "{5}|", and a null site gives an empty prefix.
            return idSite.HasValue ? $"{{{idSite}}}|" : string.Empty;
        }
    }
}
