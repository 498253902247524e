/*
 * Produces sitemap entries for a site and culture, either for product categories, for products, or
 * for pages of the given class names.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Sitemap;

namespace RalvaNix.Domain.Abstractions.Repositories.Sitemap
{
    public interface ISitemapItemRepository
    {
        IEnumerable<SitemapItem> GetProductCategorySitemapItems(int siteId, string culture);
        IEnumerable<SitemapItem> GetProductSitemapItems(int siteId, string culture);
        IEnumerable<SitemapItem> GetSitemapItems(int siteId, string culture, string[] classNames);
    }
}
