/*
 * Builds the related-article groups under a parent node. It first loads the groups, ordered by
 * Order, then fills each group's Articles from the article repository using that group's own node
 * id.
 */
using RalvaNix.Domain.Abstractions.Repositories.Articles;
using RalvaNix.Domain.Articles;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Domain.Services.Articles
{
    public class RelatedArticlesService
    {
        private readonly IRelatedArticlesRepository relatedArticlesRepository;
        private readonly IArticleRepository articleRepository;

        public RelatedArticlesService(IRelatedArticlesRepository relatedArticlesRepository, IArticleRepository articleRepository)
        {
            this.relatedArticlesRepository = relatedArticlesRepository ?? throw new ArgumentNullException(nameof(relatedArticlesRepository));
            this.articleRepository = articleRepository ?? throw new ArgumentNullException(nameof(articleRepository));
        }
        public IEnumerable<Domain.Articles.RelatedArticles> GetRelatedArticles(int parentNodeId, int siteId, string culture)
        {
            // ToList fixes the set of group objects, so the Articles assigned in the loop are on
            // the same instances that are returned rather than lost when a deferred query is
            // enumerated again.
            var relatedArticles = this.relatedArticlesRepository.GetAll(siteId, culture, x => x.NodeParentId == parentNodeId, x => x.OrderBy(y => y.Order)).ToList();
            foreach (var ra in relatedArticles)
            {
                // This makes one repository call per group, so the cost grows with the number of
                // groups.
                ra.Articles = this.articleRepository.GetRelatedArticles(ra.NodeId, siteId, culture);
            }
            return relatedArticles;
        }
    }
}
