using System;
using System.Web;
using Jalvetix.UrlRewrite.Rules;

namespace Jalvetix.UrlRewrite.SystemWeb
{
    /// <summary>
    /// UrlRewriter base class
    /// </summary>
    public abstract class UrlRewriter
    {
        /// <summary>
        /// UrlRewriter instance
        /// </summary>
        private static UrlRewriter urlRewriter;

        /// <summary>
        /// Initialization lock
        /// </summary>
        private static object sync = new object();

        /// <summary>
        /// Initialize UrlRewriter
        /// </summary>
        /// <typeparam name="TId">Rule id type</typeparam>
        /// <typeparam name="TIdSite">Site id type</typeparam>
        /// <param name="rulesProvider">Rewrite rules provider</param>
        /// <param name="siteResolver">Site resolver</param>
        /// <exception cref="InvalidOperationException">UrlRewriter is already initialized!</exception>
        public static void Init<TId, TIdSite>(IRewriteRulesProvider<TId, TIdSite> rulesProvider,
                                              ISiteResolver<TIdSite> siteResolver = null)
            where TId : struct
            where TIdSite : struct
        {
            lock (sync)
            {
                if (urlRewriter != null)
                    throw new InvalidOperationException("UrlRewriter is already initialized!");

                if (siteResolver == null)
                    siteResolver = new DefaultSiteResolver<TIdSite>();

                urlRewriter = new UrlRewriterImpl<TId, TIdSite>(rulesProvider, siteResolver);
            }
        }

        /// <summary>
        /// Process UrlRewrite on <paramref name="context" />
        /// </summary>
        /// <param name="context">Http context</param>
        /// <exception cref="InvalidOperationException">UrlRewriter is not initialized!</exception>
        public static void ProcessUrlRewrite(HttpContext context)
        {
            if (urlRewriter == null)
                throw new InvalidOperationException("UrlRewriter is not initialized!");

            if (context == null)
                return;

            urlRewriter.RewriteRequest(context);
        }

        protected UrlRewriter()
        {
        }

        /// <summary>
        /// Rewrite <paramref name="context" /> request
        /// </summary>
        /// <param name="context">Http context</param>
        internal abstract void RewriteRequest(HttpContext context);
    }
}
