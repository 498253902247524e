/*
 * Page repository for RecentArticlesAndFaqsContainer, with no members beyond the generic
 * IBasePageRepository contract.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Dorbebex.RecentArticlesAndFaqs;

namespace RalvaNix.Domain.Abstractions.Dorbebex.Repositories.RecentArticlesAndFaqs
{
    public interface IRecentArticlesAndFaqsContainerRepository : IBasePageRepository<RecentArticlesAndFaqsContainer>
    {
    }
}
