/*
 * Serves articles for a site and culture. Most methods hand off to the article repository and
 * either pass its paged ListedData through or copy its sequence into a List, returning null where
 * the repository gives null. Search asks the search provider instead and repackages the hits as
 * paged articles. CalculateReadingTime is a standalone estimate that touches neither dependency.
 */
using RalvaNix.Domain.Abstractions.Repositories.Articles;
using RalvaNix.Domain.Abstractions.Providers.Search;
using RalvaNix.Domain.Articles;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.Search;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Services.Articles
{
    public class ArticleService
    {
        private readonly IArticleRepository articleRepository;
        private readonly ISearchProvider searchProvider;

        public ArticleService(IArticleRepository articleRepository, ISearchProvider searchProvider)
        {
            this.articleRepository = articleRepository ?? throw new ArgumentNullException(nameof(articleRepository));
            this.searchProvider = searchProvider ?? throw new ArgumentNullException(nameof(searchProvider));
        }

        public Article GetArticle(int id)
        {
            return this.articleRepository.Get(id);
        }

        /// <summary>
        /// The repository's sequence is copied into a List, so the caller gets a materialised
        /// result and a null from the repository stays null.
        /// </summary>
        public List<Article> GetLatestArticles(int siteId, string culture, int topN)
        {
            var data = this.articleRepository.GetAllSortedByPublishDate(siteId, culture, null, topN);
            if (data != null)
            {
                return data.ToList();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Paging is done by the repository with offset and limit, newest-published first, and the
        /// paging figures come back in the ListedData.
        /// </summary>
        public ListedData<Article> GetArticles(int siteId, string culture, int offset, int limit)
        {
            return this.articleRepository.GetListedDataSortedByPublishDate(siteId, culture, offset, limit);
        }

        public ListedData<Article> GetArticlesByCategory(int siteId, string culture,
            string categoryId, int offset, int limit)
        {
            // Wrapping both sides in pipes makes the match whole-id only. With CategoryIds
            // "a|bc|d" the stored side becomes "|a|bc|d|", which contains "|bc|" but not "|b|", so
            // "b" does not match "bc".
            string categoryIds = $"|{categoryId}|";

            return this.articleRepository.GetListedDataSortedByPublishDate(siteId, culture, offset, limit, 
                x => string.Format("|{0}|", x.CategoryIds).Contains(categoryIds));
        }

        public IEnumerable<Article> GetRelatedArticles(int nodeId, int siteId, string culture)
        {
            return this.articleRepository.GetRelatedArticles(nodeId, siteId, culture);
        }

        public List<Article> GetArticlesByStoreExternalId(string storeExternalId, int siteId, string culture)
        {
            // The same null-or-List pattern is used by the two product lookups below.
            var articles = this.articleRepository.GetArticlesByStoreExternalId(storeExternalId, siteId, culture);
            if (articles != null)
            {
                return articles.ToList();
            }
            else
            {
                return null;
            }
        }

        public List<Article> GetArticlesByProductId(int productId, int siteId, string culture)
        {
            var articles = this.articleRepository.GetArticlesByProductId(productId, siteId, culture);
            if (articles != null)
            {
                return articles.ToList();
            }
            else
            {
                return null;
            }
        }

        public List<Article> GetArticlesByProductCategoryId(int productCategoryId, int siteId, string culture)
        {
            var articles = this.articleRepository.GetArticlesByProductCategoryId(productCategoryId, siteId, culture);
            if (articles != null)
            {
                return articles.ToList();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Only documents of the DorbebexArticle class are searched, and offset and limit are
        /// passed through to the provider.
        /// </summary>
        public ListedData<Article> Search(string searchTerm, string indexName, string culture, int offset, int limit)
        {
            var searchResults = this.searchProvider.Search(culture, indexName, new[] { ClassNames.DorbebexArticle }, searchTerm, offset, limit);
            // Every hit is cast to SearchResultArticleItem; Cast throws InvalidCastException if
            // any hit is of another type.
            var articles = searchResults.Data.Cast<SearchResultArticleItem>().Select(x => x.Article);
            // The paging figures are copied from the search result, so TotalRecords counts all
            // hits rather than just this page.
            return new ListedData<Article>()
            {
                Data = articles.ToList(),
                Offset = searchResults.Offset,
                Limit = searchResults.Limit,
                TotalRecords = searchResults.TotalRecords
            };
        }

        /// <summary>
        /// Returns whole minutes, rounded up. For example, 450 words at 200 words per minute gives
        /// 2.25, which becomes 3.
        /// </summary>
        public int CalculateReadingTime(string text, int wordsPerMinute)
        {
            // Empty or whitespace text gives 0, and so does a rate of zero, which would otherwise
            // divide by zero.
            if (string.IsNullOrWhiteSpace(text) || wordsPerMinute == 0)
            {
                return 0;
            }
            // Words are separated only by spaces, carriage returns and line feeds; tabs stay
            // inside a word, and runs of separators yield no empty words.
            var words = text.Split(new[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            var numberOfWords = words.Length;
            return (int)Math.Ceiling(((double)numberOfWords / wordsPerMinute));
        }
    }
}
