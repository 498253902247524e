/*
 * Wraps an article repository for page code. Three lookups return the repository's result
 * unchanged. Only the node-based paging call adds a filter of its own before forwarding the site,
 * culture, paging and ordering arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using RalvaNix.Domain.Abstractions.Calrator.Pages;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.Calrator.Pages;

namespace RalvaNix.Domain.Services.Calrator.Services {
    public class ArticleService {
        private readonly IArticleRepository articleRepository;

        public ArticleService(IArticleRepository articleRepository) {
            this.articleRepository = articleRepository;
        }

        public IEnumerable<Article> GetArticlesByNodeAliasPath(int siteId, string culture, string nodeAliasPath) {
            return articleRepository.GetArticlesByNodeAliasPath(siteId, culture, nodeAliasPath);
        }

        public PagedData<Article> GetPagedData(int siteId, string culture, int page, int pageSize) {
            return articleRepository.GetPagedData(siteId, culture, page, pageSize);
        }

        public PagedData<Article> GetPagedDataByNodeId(int siteId, string culture, int page, int pageSize, int nodeId, Expression<Func<IQueryable<Article>, IOrderedQueryable<Article>>> orderBy) {
            // Keeps only articles directly under nodeId whose CreationDate is at or before the
            // current local time, so future-dated articles stay out of the page; the caller's
            // ordering is passed through untouched.
            return articleRepository.GetPagedData(siteId, culture, page, pageSize, x => x.NodeParentId == nodeId && x.CreationDate <= DateTime.Now, orderBy);
        }

        public Article GetArticle(int objectId) {
            return articleRepository.Get(objectId);
        }
    }
}
