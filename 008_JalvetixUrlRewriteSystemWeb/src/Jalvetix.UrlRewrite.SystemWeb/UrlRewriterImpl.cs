/*
 * Resolves the current request's site, looks up a matching rule for the app-relative path plus
 * path info and query, and applies it as a temporary redirect, a permanent redirect or an internal
 * path rewrite. RewriteRequest builds the lookup key and RewriteRequestInternal carries out the
 * chosen action; both use the resolver and provider fixed at construction.
 */
using Jalvetix.UrlRewrite.Helpers;
using Jalvetix.UrlRewrite.Rules;
using System;
using System.Web;

namespace Jalvetix.UrlRewrite.SystemWeb
{
    internal class UrlRewriterImpl<TId, TIdSite> : UrlRewriter
        where TId : struct
        where TIdSite : struct
    {
        private readonly ISiteResolver<TIdSite> siteResolver;
        private readonly IRewriteRulesProvider<TId, TIdSite> rulesProvider;

        public UrlRewriterImpl(IRewriteRulesProvider<TId, TIdSite> rulesProvider, ISiteResolver<TIdSite> siteResolver)
        {
            this.siteResolver = siteResolver;
            this.rulesProvider = rulesProvider;
        }

        internal override void RewriteRequest(HttpContext context)
        {
            if (context == null)
                return;

            // Substring(1) drops the leading "~" of the app-relative path, so "~/blog/post" with
            // query "?id=3" becomes "/blog/post?id=3".
            var url = context.Request.AppRelativeCurrentExecutionFilePath.Substring(1) + context.Request.PathInfo + context.Request.Url.Query;
            // siteId is null when no resolver is set.
            var siteId = siteResolver?.GetCurrentRequestSiteId();
            var rule = rulesProvider.FindRule(url, siteId);
            if (rule != null)
                RewriteRequestInternal(context, rule);
        }

        protected virtual void RewriteRequestInternal(HttpContext context, RewriteRule<TId, TIdSite> rule)
        {
            var url = UrlHelper.GetDestinationUrl(rule, context.Request.Url.Query);
            switch (rule.Action)
            {
                case RuleAction.Redirect:
                    // Passing false avoids ending the request by aborting the thread;
                    // CompleteRequest then skips the remaining pipeline stages.
                    context.Response.Redirect(url, false);
                    context.ApplicationInstance.CompleteRequest();
                    break;

                case RuleAction.PermanentRedirect:
                    context.Response.RedirectPermanent(url, false);
                    context.ApplicationInstance.CompleteRequest();
                    break;

                case RuleAction.Rewrite:
                    context.RewritePath(url);
                    break;

                default: throw new NotImplementedException($"Action: {rule.Action:g}");
            }
        }
    }
}
