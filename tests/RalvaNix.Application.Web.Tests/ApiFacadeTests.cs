/*
 * Builds ArticleCategoryFacade from the real article and category services over fake repositories,
 * plus the Site fixture's facades and mapper. The article repository is a Store over three
 * articles. The search provider is a proxy with no targets, so each of its members returns its
 * type's default.
 */
using System;
using System.Linq;
using RalvaNix.Application.Web.Dorbebex.Facades;
using RalvaNix.Domain.Abstractions.Providers.Search;
using RalvaNix.Domain.Abstractions.Repositories.Articles;
using RalvaNix.Domain.Articles;
using RalvaNix.Domain.Services.Articles;
using Xunit;

namespace RalvaNix.Application.Web.Tests
{
    // Facades that the Web API reaches, each through the call its controller makes.
    public class ApiFacadeTests
    {
        private readonly Site site = new Site();

        [Fact]
        public void ArticleListOfACategoryHoldsItsArticlesAndTheirCount()
        {
            var articles = Fake.Pages<IArticleRepository, Article>(
                new Article { Title = "Spring bread", CategoryIds = "news|recipes", Url = "/Articles/Spring-bread", TeaserText = "New loaves" },
                new Article { Title = "Opening hours", CategoryIds = "shops", Url = "/Articles/Opening-hours" },
                new Article { Title = "Rye", CategoryIds = "recipes", Url = "/Articles/Rye" });
            var categories = Fake.Of<IArticleCategoryRepository>(new Store<ArticleCategory>(new[] { new ArticleCategory { Id = "recipes", Title = "Recipes", Culture = "en-GB", SiteId = 1 } }));
            var facade = new ArticleCategoryFacade(new ArticleService(articles, Fake.Of<ISearchProvider>()), new ArticleCategoryService(categories), site.SiteFacade, site.UrlFacade, site.Mapper);

            var category = facade.GetArticleCategory("recipes", 0, 10);

            Assert.Equal("Recipes", category.Title);
            // Only "Spring bread" (news|recipes) and "Rye" carry "recipes", so 2 hits. They keep
            // the order of the store's list.
            Assert.Equal(2, category.Hits);
            Assert.Equal(new[] { "Spring bread", "Rye" }, category.Items.Select(x => x.Title));
            // The stored "/Articles/Spring-bread" comes back lowercased and prefixed with the
            // site's culture alias, en-gb.
            Assert.Equal("/en-gb/articles/spring-bread", category.Items.First().Url);
            // With no category id, all three articles count.
            Assert.Equal(3, facade.GetArticleCategory(null, 0, 10).Hits);
        }
    }
}
