/*
 * Builds a flat list of sitemap entries for a site, with one block per culture that the culture
 * provider reports. Each block holds, in order, a home entry, the repository items for four
 * document types, and the product items. With two cultures the list reads home, pages, products,
 * home, pages, products. Each culture entry's key is used as the URL alias and its value supplies
 * the culture name and language.
 */
namespace RalvaNix.Domain.Services.Zalrenex.Services
{
    using global::RalvaNix.Domain.Abstractions;
    using global::RalvaNix.Domain.Abstractions.Providers;
    using global::RalvaNix.Domain.Abstractions.Repositories.Sitemap;
    using global::RalvaNix.Domain.Sitemap;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class SitemapService
    {
        private ISiteCultureProvider siteCultureProvider;
        private readonly ISitemapItemRepository sitemapItemRepository;

        public SitemapService(ISiteCultureProvider siteCultureProvider, ISitemapItemRepository sitemapItemRepository)
        {
            this.siteCultureProvider = siteCultureProvider ?? throw new ArgumentNullException(nameof(siteCultureProvider));
            this.sitemapItemRepository = sitemapItemRepository ?? throw new ArgumentNullException(nameof(sitemapItemRepository));
        }

        public IEnumerable<SitemapItem> GetSitemapItems(int siteId)
        {
            // Only these four document types are requested for the general entries. Products come
            // from a separate repository call.
            string[] documentTypes = new string[] { ClassNames.ZalrenexArticle, ClassNames.ZalrenexContentPage , ClassNames.ZalrenexProductCatalogue, ClassNames.DonutsPage };
            var cultures = this.siteCultureProvider.GetSiteCulturesWithAlias(siteId);

            var items = new List<SitemapItem>();

            foreach (var culture in cultures)
            {
                // An empty Location stands for the culture's root page. The alias is lowercased,
                // so a key "EN-GB" becomes "en-gb".
                var homeSitemap = new SitemapItem { ChangeFrequency = ChangeFrequency.Weekly, Location = string.Empty, Type = SitemapItemType.Pretty, Language = culture.Value.TwoLetterISOLanguageName, CultureAlias = culture.Key.ToLower() };
                items.Add(homeSitemap);

                var allSitemapItems = this.sitemapItemRepository.GetSitemapItems(siteId, culture.Value.Name, documentTypes);
                items.AddRange(allSitemapItems);

                var productSitempaItems = this.sitemapItemRepository.GetProductSitemapItems(siteId, culture.Value.Name).ToList();
                // Only product entries get the lowercased alias set here. General entries keep
                // whatever alias the repository gave them.
                productSitempaItems.ForEach(x => x.CultureAlias = culture.Key.ToLower());
                items.AddRange(productSitempaItems);
            }

            return items;
        }
    }
}
