/*
 * Page repository for BusinessInsight pages. It adds one query that returns the insights tied to a
 * product id within a given site and culture.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.BakerySolutions.Pages;

namespace RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages
{
    public interface IBusinessInsightRepository : IBasePageRepository<BusinessInsight>
    {
        IEnumerable<BusinessInsight> GetProductBusinessInsights(int siteId, string culture, int productId);
    }
}
