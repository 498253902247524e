/*
 * Builds the mixed, ordered list of articles and FAQs linked to a container page. The container is
 * the first one found under the given parent node. Its relationships of the fixed RelationshipName
 * type supply the display order, and the article and FAQ repositories supply the linked pages
 * themselves. Each relationship is matched to a page by node ID.
 */
using System.Linq;
using RalvaNix.Domain.Abstractions.Dorbebex.Repositories.RecentArticlesAndFaqs;
using RalvaNix.Domain.Abstractions.Providers.RelatedPages;
using RalvaNix.Domain.Abstractions.Repositories.Articles;
using RalvaNix.Domain.Abstractions.Dorbebex.Repositories.Faqs;
using RalvaNix.Domain.Dorbebex.Faqs;
using RalvaNix.Domain.Dorbebex.RecentArticlesAndFaqs;
using RecentArticlesAndFaqsContainer = RalvaNix.Domain.Dorbebex.RecentArticlesAndFaqs.RecentArticlesAndFaqsContainer;

namespace RalvaNix.Domain.Services.Dorbebex.Services
{
    public class RecentArticlesAndFaqsService
    {
        /// <summary>
        /// The same relationship name is passed to the relationship provider and to both
        /// repositories, so all three lookups see the same set of links.
        /// </summary>
        public const string RelationshipName = "Dorbebex.RecentArticlesAndFaqsContainer_7f98e002-71fc-4086-af8a-f5acd116c3f0";
        private readonly IRecentArticlesAndFaqsContainerRepository recentArticlesAndFaqsContainerRepository;
        private readonly IArticleRepository articleRepository;
        private readonly IFaqRepository faqRepository;
        private readonly IPageRelationshipProvider pageRelationshipProvider;

        public RecentArticlesAndFaqsService(IRecentArticlesAndFaqsContainerRepository recentArticlesAndFaqsContainerRepository, IArticleRepository articleRepository, IFaqRepository faqRepository, IPageRelationshipProvider pageRelationshipProvider)
        {
            this.recentArticlesAndFaqsContainerRepository = recentArticlesAndFaqsContainerRepository;
            this.articleRepository = articleRepository;
            this.faqRepository = faqRepository;
            this.pageRelationshipProvider = pageRelationshipProvider;
        }

        public RecentArticlesAndFaqsContainerAggregate GetRecentArticlesAndFaqsContainerData(int siteId, string culture, int nodeParentId)
        {
            // Every container for the site and culture is read, and only the first one under
            // nodeParentId is used.
            var recentArticlesAndFaqsContainer = recentArticlesAndFaqsContainerRepository.GetAll(siteId, culture).FirstOrDefault(x => x.NodeParentId == nodeParentId);

            if (recentArticlesAndFaqsContainer != null)
            {
                var pageRelationshipses = pageRelationshipProvider.GetPageRelationships(siteId, recentArticlesAndFaqsContainer.NodeId, RelationshipName);
                var articles = articleRepository.GetRelatedPages(siteId, culture, recentArticlesAndFaqsContainer.NodeGuid, RelationshipName);
                var faqs = faqRepository.GetRelatedPages(siteId, culture, recentArticlesAndFaqsContainer.NodeGuid, RelationshipName);

                // Relationships are sorted by Order, and each RightNodeId is sought among the
                // articles first and then among the FAQs; a relationship matching neither is
                // dropped. Example: orders 2, 1 and 3 pointing at FAQ 7, article 5 and unknown
                // node 9 give article 5, then FAQ 7.
                var items = pageRelationshipses.OrderBy(x => x.Order).Select(x =>
                        (BasePage)articles.FirstOrDefault(a => a.NodeId == x.RightNodeId) ?? faqs.FirstOrDefault(f => f.NodeId == x.RightNodeId))
                    .Where(x => x != null);

                // ToList runs the deferred query here, so the aggregate holds a fixed list.
                return new RecentArticlesAndFaqsContainerAggregate()
                {
                    RecentArticlesAndFaqsContainer = recentArticlesAndFaqsContainer,
                    Items = items.ToList()
                };
            }

            // When no container sits under the parent, null is returned instead of an empty
            // aggregate.
            return null;
        }
    }
}
