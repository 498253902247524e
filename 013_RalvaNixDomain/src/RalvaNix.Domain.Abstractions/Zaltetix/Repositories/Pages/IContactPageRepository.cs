/*
 * Gives ContactPage pages the shared page operations and adds no members of its own.
 */
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Zaltetix.Pages;

namespace RalvaNix.Domain.Abstractions.Zaltetix.Repositories.Pages
{
    public interface IContactPageRepository : IBasePageRepository<ContactPage>
    {
    }
}
