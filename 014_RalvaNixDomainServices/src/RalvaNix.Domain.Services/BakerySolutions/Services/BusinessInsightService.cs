/*
 * Reads business insight pages through the injected repository and adds no logic of its own. It
 * returns a single page by document id, one page of the children of a given parent node, or the
 * insights linked to a product for a site and culture.
 */
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;
using RalvaNix.Domain.BakerySolutions.Pages;
using RalvaNix.Domain.Common;

namespace RalvaNix.Domain.Services.BakerySolutions.Services 
{
    public class BusinessInsightService
    {
        private readonly IBusinessInsightRepository businessInsightRepository;

        public BusinessInsightService(
            IBusinessInsightRepository businessInsightRepository)
        {
            this.businessInsightRepository = businessInsightRepository;
        }

        public BusinessInsight GetBusinessInsight(int documentId)
        {
            return businessInsightRepository.Get(documentId);
        }

        public ListedData<BusinessInsight> GetBusinessInsightsByNodeParentId(
            int siteId,
            string culture,
            int nodeParentId,
            int offset,
            int limit)
        {
            // Passes the child-of-parent filter and the NodeOrder sort along with offset and
            // limit, so the repository pages over the direct children of nodeParentId in node
            // order.
            return businessInsightRepository.GetListedData(siteId, culture, offset, limit, x => x.NodeParentId == nodeParentId, x => x.OrderBy(y => y.NodeOrder));
        }

        public IEnumerable<BusinessInsight> GetProductBusinessInsights(
            int siteId,
            string culture,
            int productId)
        {
            return businessInsightRepository.GetProductBusinessInsights(siteId, culture, productId);
        }
    }
}
