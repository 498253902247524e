/*
 * Builds the full list of sitemap entries for a site, covering each culture the site provider
 * reports. For each culture it appends, in this order, a home page hub entry, the repository's
 * entries for the listed page classes, the product entries, and then the product category entries.
 * All of these go into one flat list.
 */
using System;
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Abstractions.Repositories.Sitemap;
using RalvaNix.Domain.Sitemap;

namespace RalvaNix.Domain.Services.Dorbebex.Services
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

        public IEnumerable<SitemapItem> GetSitemapItems(int siteId)
        {
            // Only pages of these classes become page entries, so adding a page type to the
            // sitemap means adding its class name here.
            var nodeClassNames = new[]
            {
                ClassNames.DorbebexArticle,
                ClassNames.DorbebexArticleList,
                ClassNames.DorbebexAboutUsPage,
                ClassNames.DorbebexContactPage,
                ClassNames.DorbebexLandingPage,
                ClassNames.DorbebexLoyaltyProgramPage,
                ClassNames.DorbebexMicrosite,
                ClassNames.DorbebexOurFranchisePage,
                ClassNames.DorbebexOurHistoryPage,
                ClassNames.DorbebexOurSectorsPage,
                ClassNames.DorbebexOurValuesPage,
                ClassNames.DorbebexStores,
                ClassNames.DorbebexContentPageWithTwoColumns,
                ClassNames.ZaltetixContactPage
            };

            var siteCultures = siteCultureProvider.GetSiteCultures(siteId);

            var urls = new List<SitemapItem>();

            foreach (var siteCulture in siteCultures)
            {
                // The home entry has an empty Location and a lower-case two-letter language code,
                // so a culture of en-US gives en.
                var homePageSitemapItem = new SitemapItem()
                {
                    ChangeFrequency = ChangeFrequency.Always,
                    Location = string.Empty,
                    Type = SitemapItemType.Hub,
                    Language = siteCulture.TwoLetterISOLanguageName.ToLower(),
                };

                urls.Add(homePageSitemapItem);

                // The full culture name, such as en-US, is what the repository queries receive,
                // unlike the short code used for the home entry.
                var sitemapItems = sitemapItemRepository.GetSitemapItems(siteId, siteCulture.Name, nodeClassNames);

                urls.AddRange(sitemapItems);

                var productSitemapItems = sitemapItemRepository.GetProductSitemapItems(siteId, siteCulture.Name);

                urls.AddRange(productSitemapItems);

                var productCategorySitemapItems = sitemapItemRepository.GetProductCategorySitemapItems(siteId, siteCulture.Name);

                urls.AddRange(productCategorySitemapItems);
            }
            // A site with no cultures yields an empty list, not null.
            return urls;
        }
    }
}
