/*
 * Reports no current site: every request's site ID comes back null.
 */
namespace Jalvetix.UrlRewrite
{
    public class DefaultSiteResolver<TIdSite> : ISiteResolver<TIdSite> where TIdSite : struct
    {
        /// <inheritdoc />
        public TIdSite? GetCurrentRequestSiteId()
        {
            return null;
        }
    }
}
