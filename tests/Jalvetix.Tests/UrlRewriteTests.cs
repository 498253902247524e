/*
 * Checks DictionaryRulesProvider and the rewrite helpers. Lookups must respect the rule's site and
 * case option, and updates and removals must leave no stale keys. Queries are appended only for
 * redirects with AppendQuery. Last, UrlRewriter.ProcessUrlRewrite must turn a System.Web request
 * into a 301 to the rule of the site that FixedSite reports.
 */
using System.IO;
using System.Web;
using Jalvetix.UrlRewrite;
using Jalvetix.UrlRewrite.Rules;
using Jalvetix.UrlRewrite.SystemWeb;
using Xunit;

namespace Jalvetix.Tests
{
    public class UrlRewriteTests
    {
        [Fact]
        public void RulesAreFoundPerSiteAndByCaseOption()
        {
            var provider = new DictionaryRulesProvider<int, int>(new[]
            {
                new RewriteRule<int, int>(1, "/Old-Page", "/new-page", RuleAction.PermanentRedirect),
                new RewriteRule<int, int>(2, "/Exact", "/exact-target", options: RuleOptions.None, idSite: 7),
            });

            // Rule 1 has default options and no site, yet "OLD-page" finds it. So the default
            // lookup ignores case and the leading slash.
            Assert.Equal("/new-page", provider.FindRule("OLD-page", null).DestinationUrl);
            // The same path under site 7 gives null, because a rule without a site is not found
            // for a site id.
            Assert.Null(provider.FindRule("old-page", 7));
            // With RuleOptions.None the match is case-sensitive: "Exact" is found and "exact" is
            // not.
            Assert.Equal(2, provider.FindRule("Exact", 7).Id);
            Assert.Null(provider.FindRule("exact", 7));
            // Rejected as a duplicate of rule 1's origin in the same (null) site.
            Assert.False(provider.AppendRule(new RewriteRule<int, int>(3, "old-page", "/other")));
        }

        [Fact]
        public void UpdateAndRemoveKeepBothIndexesInStep()
        {
            var rule = new RewriteRule<int, int>(1, "/a", "/b");
            var provider = new DictionaryRulesProvider<int, int>(new[] { rule, new RewriteRule<int, int>(2, "/c", "/d") });

            // Rule 1 may not move to "/c", because rule 2 already holds that origin.
            Assert.False(provider.UpdateRule(new RewriteRule<int, int>(1, "/c", "/x")));
            Assert.True(provider.UpdateRule(new RewriteRule<int, int>(1, "/e", "/f")));
            // After the move, the old key "a" no longer finds anything.
            Assert.Null(provider.FindRule("a", null));
            Assert.Equal("/f", provider.FindRule("e", null).DestinationUrl);
            // The object passed still has origin "/a", yet afterwards "e" is gone, so removal
            // reaches the updated entry.
            Assert.True(provider.RemoveRule(rule));
            Assert.Null(provider.FindRule("e", null));
        }

        [Fact]
        public void RedirectAppendsTheRequestQueryOnlyWhenAsked()
        {
            var withQuery = new RewriteRule<int, int>(1, "/a", "/b?x=1", RuleAction.Redirect, RuleOptions.AppendQuery);
            var rewrite = new RewriteRule<int, int>(2, "/a", "/b", RuleAction.Rewrite, RuleOptions.AppendQuery);

            // The destination already has a query, so the request's query is joined with "&".
            Assert.Equal("/b?x=1&y=2", Jalvetix.UrlRewrite.Helpers.UrlHelper.GetDestinationUrl(withQuery, "?y=2"));
            // A Rewrite action gets no query even with AppendQuery set.
            Assert.Equal("/b", Jalvetix.UrlRewrite.Helpers.UrlHelper.GetDestinationUrl(rewrite, "?y=2"));
        }

        private class SiteRules : DictionaryRulesProvider<int, int>
        {
            /// <summary>
            /// Keys combine the site prefix with the lowercased origin, so the same path can hold
            /// one rule per site.
            /// </summary>
            protected override string GetRuleKeyName(RewriteRule<int, int> rule) => GetSitePrefix(rule.IdSite) + rule.OriginUrl.ToLower();
        }

        [Fact]
        public void RequestIsRedirectedByTheRuleOfItsSite()
        {
            var rules = new SiteRules();
            // The rule belongs to site 5 and ignores case, so the request path "/Old" matches
            // "/old".
            rules.AppendRule(new RewriteRule<int, int>(1, "/old", "/new", RuleAction.PermanentRedirect, RuleOptions.IgnoreCase | RuleOptions.AppendQuery, 5));
            // FixedSite makes every request belong to site 5, the site of the rule.
            UrlRewriter.Init(rules, new FixedSite());
            System.AppDomain.CurrentDomain.SetData(".appVPath", "/");

            // App path "/" and page "Old" give the request path "/Old" with an empty query, so
            // nothing is appended to "/new".
            var context = new HttpContext(new System.Web.Hosting.SimpleWorkerRequest("/", Path.GetTempPath(), "Old", "", new StringWriter())) { ApplicationInstance = new HttpApplication() };
            var response = context.Response;
            UrlRewriter.ProcessUrlRewrite(context);

            // PermanentRedirect is expected to answer 301.
            Assert.Equal(301, response.StatusCode);
            Assert.Equal("/new", response.RedirectLocation);
        }

        private class FixedSite : ISiteResolver<int>
        {
            public int? GetCurrentRequestSiteId() => 5;
        }
    }
}
