namespace Jalvetix.UrlRewrite
{
    /// <summary>
    ///     An interface for providing current request site id.
    /// </summary>
    public interface ISiteResolver<TIdSite> where TIdSite : struct
    {
        /// <summary>
        ///     Gets current request site id value. Nullable type required.
        /// </summary>
        /// <returns>Site id</returns>
        TIdSite? GetCurrentRequestSiteId();
    }
}
