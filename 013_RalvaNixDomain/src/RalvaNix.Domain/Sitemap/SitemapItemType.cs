/*
 * Page and Pretty share Url's value, so all three compare equal.
 */
namespace RalvaNix.Domain.Sitemap
{
    public enum SitemapItemType
    {
        Url,
        Page = Url,
        Pretty = Url,
        Home,
        Hub,
        Product,
        ProductCategory
    }
}
