/*
 * Gives the URL-rewrite library the current request's site id straight from SiteFacade, whose
 * GetCurrentSiteId returns a plain int, so this never yields null.
 */
using Jalvetix.UrlRewrite;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.UrlRedirection
{
    public class RedirectsSiteResolver : ISiteResolver<int>
    {
        private readonly SiteFacade siteFacade;

        public RedirectsSiteResolver(SiteFacade siteFacade)
        {
            this.siteFacade = siteFacade;
        }

        public int? GetCurrentRequestSiteId()
        {
            return siteFacade.GetCurrentSiteId();
        }
    }
}
