/*
 * Page repository for Faq. It adds a lookup of the FAQs related to a given node id within a site
 * and culture.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Dorbebex.Faqs;

namespace RalvaNix.Domain.Abstractions.Dorbebex.Repositories.Faqs
{
    public interface IFaqRepository : IBasePageRepository<Faq>
    {
        IEnumerable<Faq> GetRelatedFaqs(int siteId, string culture, int nodeId);
    }
}
