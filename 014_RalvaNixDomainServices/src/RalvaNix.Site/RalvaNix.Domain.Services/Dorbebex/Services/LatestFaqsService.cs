/*
 * Finds the latest-FAQs page under a given parent node and pairs it with the site and culture's
 * FAQs as returned by the repository's publish-date sort, limited by a count.
 */
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.Dorbebex.Repositories.Faqs;
using RalvaNix.Domain.Dorbebex.Faqs;

namespace RalvaNix.Domain.Services.Dorbebex.Services
{
    public class LatestFaqsService
    {
        private readonly ILatestFaqsRepository latestFaqsRepository;
        private readonly IFaqRepository faqRepository;

        public LatestFaqsService(ILatestFaqsRepository latestFaqsRepository, IFaqRepository faqRepository)
        {
            this.latestFaqsRepository = latestFaqsRepository;
            this.faqRepository = faqRepository;
        }

        public LatestFaqs GetLatestFaqs(int documentId)
        {
            return latestFaqsRepository.Get(documentId);
        }

        /// <summary>
        /// The page is found by its parent node, not by document id, and when none exists the
        /// result is null and no FAQs are fetched. The page only gates the query: the FAQ list
        /// depends on siteId, culture and countOfLatestFaqs alone, with null passed as the third
        /// argument.
        /// </summary>
        public LatestFaqsAggregate GetLatestFaqsAggregate(int siteId, string culture, int nodeParentId, int countOfLatestFaqs)
        {
            var latestFaqsPage = latestFaqsRepository.GetSingle(siteId, culture, x => x.NodeParentId == nodeParentId);
            if (latestFaqsPage == null)
            {
                return null;
            }

            var faqs = faqRepository.GetAllSortedByPublishDate(siteId, culture, null, countOfLatestFaqs);

            return new LatestFaqsAggregate
            {
                LatestFaqsPage = latestFaqsPage,
                Faqs = faqs,
            };
        }
    }
}
