/*
 * Builds a site's sitemap entries. For each culture that the culture provider returns for the
 * site, it adds a generated home-page hub entry and then the repository's entries for three page
 * classes. The returned list holds these entries grouped by culture, in the provider's order.
 */
using System;
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Abstractions.Repositories.Sitemap;
using RalvaNix.Domain.Sitemap;

namespace RalvaNix.Domain.Services.Calrator.Services
{
    public class SitemapService
    {
        private ISiteCultureProvider siteCultureProvider;
        private readonly ISitemapItemRepository sitemapItemRepository;

        public SitemapService(ISiteCultureProvider siteCultureProvider, ISitemapItemRepository sitemapItemRepository)
        {
            this.siteCultureProvider = siteCultureProvider ?? throw new ArgumentNullException(nameof(siteCultureProvider));
            this.sitemapItemRepository = sitemapItemRepository ?? throw new ArgumentNullException(nameof(sitemapItemRepository));
        }

        /// <summary>
        /// If the site has no cultures, the result is an empty list.
        /// </summary>
        public IEnumerable<SitemapItem> GetSitemapItems(int siteId)
        {
            var nodeClassNames = new[]
            {
                ClassNames.CalratorArticleDetailPage,
                ClassNames.CalratorContentPage,
                ClassNames.CalratorRecipeDetailPage
            };

            var siteCultures = siteCultureProvider.GetSiteCulturesWithAlias(siteId);

            var urls = new List<SitemapItem>();
            foreach (var siteCulture in siteCultures)
            {
                // LastModification uses local DateTime.Now, so each call stamps the home entry
                // with the current time.
                var homePageSitemapItem = new SitemapItem()
                {
                    ChangeFrequency = ChangeFrequency.Daily,
                    Location = string.Empty,
                    Type = SitemapItemType.Hub,
                    Language = siteCulture.Value.TwoLetterISOLanguageName,
                    CultureAlias = siteCulture.Value.Name.Replace("en-001", "en-en").ToLower(),
                    LastModification = DateTime.Now
                };

                urls.Add(homePageSitemapItem);

                // The repository is queried with the unaltered culture name, such as "en-001", not
                // with the alias.
                var sitemapItems = sitemapItemRepository.GetSitemapItems(siteId, siteCulture.Value.Name, nodeClassNames);

                urls.AddRange(sitemapItems);
            }

            return urls;
        }
    }
}
