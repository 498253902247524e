namespace RalvaNix.Domain.Sitemap
{
    public enum SitemapItemType
    {
        Home,
        Hub,
        Page,
        Pretty,
        Product,
        ProductCategory,
        Url
    }
}
