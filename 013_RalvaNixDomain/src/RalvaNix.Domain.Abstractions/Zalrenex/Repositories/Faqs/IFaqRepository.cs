/*
 * Gives Faq pages the shared page operations and adds no members.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Zalrenex.Faqs;

namespace RalvaNix.Domain.Abstractions.Zalrenex.Repositories.Faqs
{
    public interface IFaqRepository : IBasePageRepository<Faq>
    {
    }
}
