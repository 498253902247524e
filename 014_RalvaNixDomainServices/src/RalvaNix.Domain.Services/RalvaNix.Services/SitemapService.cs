/*
 * Builds the sitemap entries for one site, one culture at a time. For each culture it asks the
 * home-page repository for that culture's home page and, if one is found, adds a weekly home entry
 * dated by the page's last change. It then appends the sitemap-item repository's results for a
 * fixed set of page classes, so output follows culture order with the home entry first.
 */
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Abstractions.Repositories.Sitemap;
using RalvaNix.Domain.Sitemap;
using System;
using System.Collections.Generic;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    public class SitemapService
    {
        private ISiteCultureProvider siteCultureProvider;
        private readonly IHomePageRepository homePageRepository;
        private readonly ISitemapItemRepository sitemapItemRepository;

        public SitemapService(
            ISiteCultureProvider siteCultureProvider,
            IHomePageRepository homePageRepository,
            ISitemapItemRepository sitemapItemRepository)
        {
            // Each dependency is checked here, so a missing one throws ArgumentNullException at
            // construction rather than on the first sitemap request.
            this.siteCultureProvider = siteCultureProvider ?? throw new ArgumentNullException(nameof(siteCultureProvider));
            this.homePageRepository = homePageRepository ?? throw new ArgumentNullException(nameof(homePageRepository));
            this.sitemapItemRepository = sitemapItemRepository ?? throw new ArgumentNullException(nameof(sitemapItemRepository));
        }

        public IEnumerable<SitemapItem> GetSitemapItems(int siteId)
        {
            // Only pages of these five classes are requested; a page type left out of this array
            // never reaches the sitemap.
            string[] classes = new string[]
            {
                ClassNames.RalvaNixArticle,
                ClassNames.RalvaNixContentPage,
                ClassNames.BakerySolutionsBusinessTypeHomePage,
                ClassNames.BakerySolutionsProductListing,
                ClassNames.RalvaNixProduct
            };

            var siteCultures = siteCultureProvider.GetSiteCulturesWithAlias(siteId);

            var sitemapItems = new List<SitemapItem>();

            foreach (var siteCulture in siteCultures)
            {
                var homePage = homePageRepository.GetSingle(siteId, siteCulture.Value.Name);

                // A null home page only skips the home entry; the culture's other pages are still
                // fetched below.
                if (homePage != null)
                {
                    var languageSitemapItem = new SitemapItem()
                    {
                        ChangeFrequency = ChangeFrequency.Weekly,
                        Location = string.Empty,
                        Type = SitemapItemType.Home,
                        Language = siteCulture.Value.TwoLetterISOLanguageName,
                        LastModification = homePage.ModifiedWhen,
                        CultureAlias = siteCulture.Key.ToLower(),
                    };

                    sitemapItems.Add(languageSitemapItem);
                }

                var pages = sitemapItemRepository.GetSitemapItems(siteId, siteCulture.Value.Name, classes);

                sitemapItems.AddRange(pages);
            }

            // A site with no cultures yields an empty list, not null.
            return sitemapItems;
        }
    }
}
