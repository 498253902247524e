/*
 * Page repository for LatestFaqs, with no members beyond IBasePageRepository.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Dorbebex.Faqs;

namespace RalvaNix.Domain.Abstractions.Dorbebex.Repositories.Faqs
{
    public interface ILatestFaqsRepository : IBasePageRepository<LatestFaqs>
    {
    }
}
