/*
 * Fetches articles through an injected IArticleRepository, either singly by id or as paged
 * ListedData sorted by publish date, optionally limited to one parent node.
 */
using System.Linq.Expressions;
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
	public class ArticleService
	{
		private readonly IArticleRepository articleRepository;

		public ArticleService(IArticleRepository articleRepository)
		{
			this.articleRepository = articleRepository;
		}

		public Article GetArticle(int id)
		{
			return articleRepository.Get(id);
		}
		
		public ListedData<Article> GetArticles(int siteId, string culture, int offset, int limit)
		{
			// A null filter leaves every article for the site and culture eligible. Offset and
			// limit go to the repository unchanged.
			return articleRepository.GetListedDataSortedByPublishDate(siteId, culture, offset, limit, null);
		}

		public ListedData<Article> GetArticlesByNodeParentId(int siteId, string culture, int nodeParentId, int offset, int limit)
		{
			// The same paged query is used, with an extra condition keeping only articles directly
			// under the given parent node.
			return articleRepository.GetListedDataSortedByPublishDate(siteId, culture, offset, limit, x => x.NodeParentId == nodeParentId);
		}
	}
}
