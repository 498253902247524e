/*
 * Exercises the repositories and providers against the fixture data, one behaviour per test. The
 * tests cover culture-filtered page children, url-path lookup, named relationships, route
 * translations and redirects, form item saving, product and category queries, and lookups told
 * apart by captured values. Each test builds its repository with the shared mapper and reads the
 * site chosen by KenticoData.SiteId.
 */
using System.Collections.Generic;
using System.Linq;
using CMS.OnlineForms;
using CMS.OnlineForms.Types;
using Jalvetix.RouteTranslations.Kentico;
using Microsoft.Extensions.Logging.Abstractions;
using RalvaNix.Domain.Forms;
using RalvaNix.Infrastructure.Kentico.Providers.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories.Forms;
using RalvaNix.Infrastructure.Kentico.Repositories.Products;
using RalvaNix.Infrastructure.Kentico.Repositories.URLRedirection;
using RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Pages;
using RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Widgets;
using Xunit;
using ZalrenexContactFormEntity = RalvaNix.Domain.Zalrenex.Forms.ContactFormItem;

namespace RalvaNix.Infrastructure.Kentico.Tests
{
    [Collection("Kentico")]
    public class RepositoryTests
    {
        private readonly KenticoData data;

        /// <summary>
        /// xUnit supplies the collection's single fixture instance here, so every test reuses the
        /// same data folder and mapper.
        /// </summary>
        public RepositoryTests(KenticoData data)
        {
            this.data = data;
        }

        [Fact]
        public void Page_children_by_path_are_of_the_asked_culture_only()
        {
            var repository = new ContentCarouselItemPageRepository(data.Mapper);

            var english = repository.GetContentCarouselItemsByNodeAliasPath(KenticoData.SiteId, "en-GB", "/Widgets/Carousel");
            var german = repository.GetContentCarouselItemsByNodeAliasPath(KenticoData.SiteId, "de-DE", "/Widgets/Carousel");

            Assert.Equal(new[] { "First", "Second" }, english.Select(x => x.Title));
            Assert.True(english[0].HideTitle);
            // Only First has a de-DE version, so the German list should hold one item whose
            // Culture is de-DE.
            Assert.Equal("Erste|Eins|de-DE", string.Join("|", german.Select(x => x.Title + "|" + x.Text + "|" + x.Culture)));
        }

        [Fact]
        public void Page_info_is_found_by_url_path_without_the_culture_prefix()
        {
            var provider = new PageInfoProvider(data.Mapper);

            // The stored German path is /de-DE/ueber-uns. Both the lookup and the returned
            // DocumentUrlPath are expected to omit the culture prefix.
            var page = provider.GetPageInfo(KenticoData.SiteId, "de-DE", "/ueber-uns");

            Assert.Equal("/About", page.NodeAliasPath);
            Assert.Equal("/ueber-uns", page.DocumentUrlPath);
            // The English version's path is /about-us, so looking up the German segment under
            // en-GB is expected to find nothing.
            Assert.Null(provider.GetPageInfo(KenticoData.SiteId, "en-GB", "/ueber-uns"));
        }

        [Fact]
        public void Related_pages_follow_the_named_relationship()
        {
            var related = new ArticleRepository(data.Mapper).GetRelatedPages(KenticoData.SiteId, "en-GB", KenticoData.AboutGuid, "RelatedArticles");

            // Only /Articles/Bread is listed under RelatedArticles for About, so Cake is expected
            // to be absent.
            Assert.Equal("Bread|Fresh", string.Join(",", related.Select(x => x.Title + "|" + x.Perex)));
        }

        [Fact]
        public void Calrator_language_switcher_page_maps_to_its_own_domain_model()
        {
            var switcher = new Calrator.Repositories.Headers.LanguageSwitcherRepository(data.Mapper).GetSingle(KenticoData.SiteId, "en-GB");

            Assert.Equal("/Languages", switcher.NodeAliasPath);
        }

        [Fact]
        public void Route_translations_and_redirects_come_from_their_tables()
        {
            var translation = new RouteTranslationRepository(data.Mapper).GetRouteTranslations().Single();
            var repository = new GeneralRedirectRepository(data.Mapper, NullLogger<GeneralRedirectRepository>.Instance);
            var redirects = repository.GetAllGeneralRedirectsDictionary(KenticoData.SiteId);

            Assert.Equal("de-DE products produkte", $"{translation.Culture.Name} {translation.RouteValue} {translation.TranslatedValue}");
            // The stored source ' /Old-Page ' is expected back as a trimmed, lower-cased key. Site
            // 1's row is expected only when site 1 is asked for.
            Assert.Equal("/old-page", redirects.Keys.Single());
            Assert.Equal(301, redirects["/old-page"].StatusCode);
            Assert.Equal("/other", repository.GetAllGeneralRedirectsDictionary(1).Keys.Single());
        }

        [Fact]
        public void Form_items_are_saved_and_read_back_through_the_mapped_items()
        {
            var contacts = new FormItemRepository<ZalrenexContactFormItem, ZalrenexContactFormEntity>(data.Mapper);
            var general = new FormItemRepository<BizFormItem, GeneralFormItem>(data.Mapper);

            var saved = contacts.CreateOrUpdate(new ZalrenexContactFormEntity { FullName = "Jan Peeters", Email = "jan@example.test", Question = "Prices?" });
            // FormName names one of the CMS.Form rows, and the Email entry in Values is expected
            // back through GetValue on the returned item.
            var download = general.CreateOrUpdate(new GeneralFormItem { FormName = "DownloadFormZalrenex", Values = new Dictionary<string, object> { { "Email", "an@example.test" } } });

            // A saved item is expected to receive a positive id, which Get reads back. GetSingle
            // takes its filter as an expression over the domain type.
            Assert.True(saved.Id > 0);
            Assert.Equal("Prices?", contacts.Get(saved.Id).Question);
            Assert.Equal("Jan Peeters", contacts.GetSingle(x => x.Email == "jan@example.test").FullName);
            Assert.Equal("DownloadFormZalrenex", download.FormName);
            Assert.Equal("an@example.test", download.GetValue("Email"));
        }

        [Fact]
        public void Products_and_categories_come_from_the_named_queries()
        {
            var product = new ProductRepository(data.Mapper).GetByCode(KenticoData.SiteId, "de-DE", "ZX1");
            var category = new ProductCategoryRepository(data.Mapper).GetById(5, KenticoData.SiteId, "de-DE");

            // Title is expected from the de-DE product text rather than the product's Name. The
            // image name comes from the MetaFile row tied to product 1.
            Assert.Equal("Buttercroissant", product.Title);
            Assert.Equal("croissant.jpg", product.Image.Name);
            // Products is expected to count the single CategoryProduct link for category 5.
            Assert.Equal("Feingebäck|1", category.Title + "|" + category.Products);
        }

        [Fact]
        public void Cached_lookups_tell_filters_apart_by_their_captured_values()
        {
            var repository = new ProductCategoryTextRepository(data.Mapper);

            // Select is lazy and runs inside Assert.Equal. Both filters have the same shape and
            // differ only in the captured culture, so two different titles show that lookups are
            // not told apart by expression text alone.
            var titles = new[] { "de-DE", "en-GB" }.Select(culture => repository.GetSingle(x => x.Culture == culture).Title);

            Assert.Equal(new[] { "Feingebäck", "Pastries" }, titles);
        }
    }
}
