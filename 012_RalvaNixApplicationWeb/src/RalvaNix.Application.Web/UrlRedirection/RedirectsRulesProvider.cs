/*
 * Supplies URL rewrite rules, keyed by int rule and site ids, to the URL-rewrite library from the
 * site's general redirects. FindRule is the lookup path: it takes a relative URL and a site id,
 * fetches that site's redirect dictionary from GeneralRedirectService and turns a match into a
 * RewriteRule.
 */
using Jalvetix.UrlRewrite;
using Jalvetix.UrlRewrite.Rules;
using System;
using System.Collections.Generic;
using RalvaNix.Domain.Services.URLRedirection;
using RalvaNix.Domain.URLRedirection;


namespace RalvaNix.Application.Web.UrlRedirection
{
    /// <summary>
    /// Provider for redirects
    /// </summary>
    public class RedirectsRulesProvider : IRewriteRulesProvider<int, int>
    {
        private readonly GeneralRedirectService generalRedirectService;

        public RedirectsRulesProvider(GeneralRedirectService generalRedirectService)
        {
            this.generalRedirectService = generalRedirectService;
        }

        public void AppendRules(IEnumerable<RewriteRule<int, int>> rules)
        {
            // A null collection returns without doing anything.
            if (rules is null)
                return;

            foreach (RewriteRule<int, int> rule in rules)
            {
                AppendRule(rule);
            }
        }

        public bool AppendRule(RewriteRule<int, int> rule)
        {
            throw new Exception("Not implemented");
        }

        public bool UpdateRule(RewriteRule<int, int> rule)
        {
            throw new Exception("Not implemented");
        }

        public bool RemoveRule(RewriteRule<int, int> rule)
        {
            throw new Exception("Not implemented");
        }

        public RewriteRule<int, int> FindRule(string relativeUrl, int? idSite)
        {
            // A blank URL or a missing site id returns null without querying the service.
            if (String.IsNullOrWhiteSpace(relativeUrl) || idSite == null)
                return null;

            // The lookup key is lowercased, so a request for "/Shop" is looked up as "/shop".
            string fromUrl = relativeUrl.ToLower();
            Dictionary<string, GeneralRedirect> dict = generalRedirectService.GetAllGeneralRedirectsDictionary(idSite.Value);
            
            if(!dict.TryGetValue(fromUrl, out GeneralRedirect redirect))
            {
                return null;
            }

            // Status 301 gives a Redirect rule; any other status code, such as 302, gives a
            // Rewrite rule.
            RuleAction ruleAction = redirect.StatusCode == 301 ? RuleAction.Redirect : RuleAction.Rewrite;

            // The rule is built from the stored From and To values, not the lowercased URL, and is
            // marked IgnoreCase.
            return new RewriteRule<int, int>(redirect.ID, redirect.From, redirect.To, ruleAction, RuleOptions.IgnoreCase);
        }
    }
}
