using Jalvetix.UrlRewrite.Rules;

using System.Collections.Generic;

namespace Jalvetix.UrlRewrite
{
    /// <summary>
    ///     An interface for rewrite rules providers.
    /// </summary>
    /// <typeparam name="TId">ID of rule type</typeparam>
    /// <typeparam name="TIdSite">ID of site type</typeparam>
    public interface IRewriteRulesProvider<TId, TIdSite> where TId : struct where TIdSite : struct
    {
        /// <summary>
        ///     Appends a set of rules to existing set of rewrite rules. Any new rule overwrites old rule with same Id.
        /// </summary>
        /// <param name="rules">Set of rules</param>
        void AppendRules(IEnumerable<RewriteRule<TId, TIdSite>> rules);

        /// <summary>
        ///     Appends rule to existing set of rewrite rules. New rule is not added when a rule with same origin url exists for the site.
        /// </summary>
        /// <param name="rule">Rewrite rule</param>
        /// <returns>Returns false when rule wasn't added. Throws if rule is null.</returns>
        bool AppendRule(RewriteRule<TId, TIdSite> rule);

        /// <summary>
        ///     Updates exiting rewrite rule. This is bulletproof and should update defined rule safely or do nothing. Primary
        ///     rule identifier can't be changed, this is a way of identifying rule. It is advised not to implement IIS
        ///     serveria/script restart, because updating rule is quite usual scenario and should be protected with access rights.
        /// </summary>
        /// <param name="rule">Rewrite rule with changes</param>
        /// <returns>Returns false when rule wasn't updated. Throws if rule is null.</returns>
        bool UpdateRule(RewriteRule<TId, TIdSite> rule);

        /// <summary>
        ///     Removes rewrite rule from set. This is bulletproof and should remove defined rule safely or do nothing.
        /// </summary>
        /// <param name="rule">Rewrite rule</param>
        /// <returns>Returns false when rule wasn't removed. Throws if rule is null.</returns>
        bool RemoveRule(RewriteRule<TId, TIdSite> rule);

        /// <summary>
        ///     Find rewrite rule that is set for current request relative? url.
        /// </summary>
        /// <param name="relativeUrl">Relative url</param>
        /// <param name="idSite">Site ID</param>
        /// <returns>Found rule or null.</returns>
        RewriteRule<TId, TIdSite> FindRule(string relativeUrl, TIdSite? idSite);
    }
}
